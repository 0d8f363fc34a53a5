/*
 * Sets the mail input field to 8 lines and its background to the label height plus 30, never under
 * 76.
 */
using System.Linq;
using EZData;
using UnityEngine;

namespace Veltelix
{
    public class MailInputFieldControl : global::MailInputFieldControl
    {
        public override int LineCount { get { return 8; } }

        protected override void UpdateBackgroundHeight()
        {
            _background.height = Mathf.Max(76, LabelHeight + 30);
        }
    }
}
