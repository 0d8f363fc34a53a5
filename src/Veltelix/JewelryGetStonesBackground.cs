/*
 * A background whose preferred height tracks its visible children. After each control update, the
 * height is recomputed as 6 plus the preferred heights of the children that are both Visible and
 * WeakVisible. The width keeps the value the base reported at construction.
 */
using UnityEngine;

namespace Veltelix
{
    public class JewelryGetStonesBackground : global::JewelryGetStonesBackground
    {
        private Point _size;

        public JewelryGetStonesBackground() :
            base(new Point(596, 516))
        {
            _size = base.PreferableSize;
        }

        public override Point PreferableSize
        {
            get
            {
                return _size;
            }
        }

        protected override void UpdateControls()
        {
            base.UpdateControls();

            _size.Y = 6;

            for (int i = 0, count = ChildCount; i < count; i++)
            {
                DynamicControl child = GetChild(i);

                if (!child.Visible || !child.WeakVisible)
                    continue;

                _size.Y += child.PreferableSize.Y;
            }
        }
    }
}
