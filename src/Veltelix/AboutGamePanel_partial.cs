/*
 * Fills the about panel's info block with the version value and the current user's id, and builds
 * the panel background from the panel content control.
 */
using UnityEngine;
using EZData;

namespace Veltelix
{
    public class AboutGameBlock : global::AboutGameBlock
    {
        protected override void SetLabels()
        {
            VersionValue = CoreBase.Params.VersionValue;
            UserIdValue = CoreBase.Game.User.Id.ToString();
        }
    }

    public class AboutGamePanel : global::AboutGamePanel
    {
        protected override void AddInfoBlock(DynamicControl bg)
        {
            // The block is added to the background passed in and marked as flexible height.
            AboutGameBlock infoBlock = bg.AddChild<AboutGameBlock>(new AboutGameBlock());
            infoBlock.IsFlexibleHeight = true;
        }

        protected override DynamicControl CreateBackground()
        {
            return AddChild<AboutGamePanelContent>();
        }
    }
}
