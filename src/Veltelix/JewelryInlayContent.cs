/*
 * Adapts the shared inlay content to this layout. It appends a bottom info block, drops the top
 * border, bottom border and items caption, and uses a 10-unit spacer as the categories border. It
 * also turns off scrolling and, when a panel is found under the scroll, its clipping.
 */
using Veltelix;

// ReSharper disable once CheckNamespace
namespace Veltelix
{
    public class JewelryInlayContent : global::JewelryInlayContent
    {
        public JewelryInlayContent(bool withInfo = true, string prefab = "BuildingsPanel/Jewelry/Inlay/JewelryInlayContent") :
            base(withInfo, prefab)
        {
        }

        protected override void CreateControls()
        {
            base.CreateControls();

            AddChild(new DynamicControl("BuildingsPanel/Jewelry/Inlay/JewelryBottomInfoBlock"));
        }

        protected override void AddTopBorder()
        {
        }

        protected override void AddItemsCaption()
        {
        }

        protected override void AddCategoriesBorder()
        {
            AddChild(new VBorderSpacingControl(10));
        }

        protected override void AddBottomBorder()
        {
        }

        protected override void UpdateScroll()
        {
            // With no scroll control there is nothing to configure.
            if (_scroll == null)
                return;

            _scroll.AllowScroll = false;
            UIPanel panel = _scroll.Instance.transform.GetComponentInChildren<UIPanel>();

            // Clipping is turned off only when a UIPanel is found under the scroll.
            if (panel != null)
                panel.clipping = UIDrawCall.Clipping.None;
        }
    }
}
