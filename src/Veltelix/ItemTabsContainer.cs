/*
 * Reports a fixed 768 by 118 preferred size for the item tabs container.
 */
namespace Veltelix
{
    public class ItemTabsContainer : global::ItemTabsContainer
    {
        public override Point PreferableSize
        {
            get
            {
                return new Point(768, 118, 0);
            }
        }
    }
}
