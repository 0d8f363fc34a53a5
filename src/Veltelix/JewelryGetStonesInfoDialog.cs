/*
 * Reuses the global stones info dialog, captioned with the localized attention text.
 */
using EZData;
using UnityEngine;

namespace Veltelix
{
    public class JewelryGetStonesInfoDialog : global::JewelryGetStonesInfoDialog
    {
        protected override string GetCaptionText()
        {
            return Language.Message.Attention;
        }
    }
}
