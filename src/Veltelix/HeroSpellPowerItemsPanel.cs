/*
 * Lists spell power items with all base spacing removed, sorted by descending value, with each one
 * shown as a ResourceItem tied to the panel's use handler.
 */
using System;
using DictionaryInfo;

namespace Veltelix
{
    public class HeroSpellPowerItemsPanel : global::HeroSpellPowerItemsPanel
    {
        protected override void AddTopSpacing()
        {
        }

        protected override void AddBottomSpacing()
        {
        }

        protected override void AddSpacing()
        {
        }

        protected override void AddBetweenItemsSpacing()
        {
        }

        protected override void FillList()
        {
            // The item list is fetched only once and then reused, while the scroll contents are
            // cleared and rebuilt on every call.
            if (_itemList == null)
            {
                _itemList = GetSpellPowerItems();
            }

            _scroll.CleanChilds();

            // Sorts _itemList in place, highest Value first, so values 50, 200, 100 become 200,
            // 100, 50.
            _itemList.Sort((it1, it2) => it2.Value - it1.Value);

            for (var index = 0; index < _itemList.Count; index++)
            {
                var item = _itemList[index];
                var itemControl = new ResourceItem("GameItem");
                itemControl.SetItem(item);
                itemControl.UseClick += ItemOnUseClick;

                _scroll.AddChild(itemControl);

                // Image loads go through Helper.WaitFrame and do not run inside the build loop.
                Helper.WaitFrame(5, itemControl.LoadImage);
            }
        }
    }
}
