/*
 * Sets a control's "Background" child widget to the control's own widget height less 9, and does
 * nothing when that child or its UIWidget is missing.
 */
using UnityEngine;

namespace Veltelix
{
    public class BaseItemHelper : IBaseItemHelper
    {
        public void RectChange(DynamicControl control)
        {
            var background = control.Instance.transform.Find("Background");
            if (!background)
            {
                return;
            }

            var backHeighter = background.GetComponent<UIWidget>();
            if (!backHeighter)
            {
                return;
            }

            // For example, a 200-high control gets a 191-high background.
            backHeighter.height = control.UIWidget.height - 9;
        }
    }
}
