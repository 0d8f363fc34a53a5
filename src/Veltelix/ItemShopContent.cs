/*
 * Fills the item screen from the inventory or, for the shop, from the item dictionary in a
 * coroutine run on PanelManager. The coroutine keeps items of the current group that match the
 * "itemType" filter unless it is AllAll, skips Okular-access and ClanSpellpower items, and sorts
 * by SortId. It creates the first few items at once and the rest after the open tween is done.
 */
using System.Collections;
using System.Collections.Generic;
using DictionaryInfo;
using Braredex.Vikings.Server.API.Dictionary;

namespace Veltelix
{
    public class ItemShopContent : global::ItemShopContent
    {
        protected override void AddTopBorder()
        {
        }

        protected override void AddBottomBorder()
        {
        }

        protected override void FillItems()
        {
            if (_isInventory)
            {
                FillMyItems(_group);
            }
            else
            {
                PanelManager.Instance.StartCoroutine(FillShopItemsCoroutine(_group));
            }
        }

        protected IEnumerator FillShopItemsCoroutine(ItemGroup group)
        {
            // The AllAll group ends the coroutine before any message, scroll or item change.
            if (group == ItemGroup.AllAll)
                yield break;

            _messageSpacing.Visible = false;
            _message.Visible = false;
            _list.AllowScroll = true;

            int index = 0;

            _shopItems = _list.GetChilds<global::ShopItem>();

            var itemType = Data.Get<ItemType>("itemType");

            var items = new List<DictionaryInfo.Item>();

            foreach (var item in CoreBase.Game.Dictionary.Items)
            {
                if (item.Value.ItemGroup != group)
                    continue;

                if (itemType != ItemType.AllAll && item.Value.Type != itemType)
                    continue;

                if (item.Value.AccessType == ItemAccessTypes.Okular)
                    continue;

                if(item.Value.Type == ItemType.ClanSpellpower)
                    continue;

                items.Add(item.Value);
            }

            var precreateItems = group == ItemGroup.Hot ? 2 : 5;

            // Ascending SortId, so SortIds 7, 2, 5 are added in the order 2, 5, 7.
            items.Sort((def1, def2) => def1.SortId - def2.SortId);

            for (var i = 0; i < items.Count; i++) {
                // Hot creates 2 items at once and other groups 5, so with 8 Hot items, items 0 and
                // 1 come before the wait and 2 through 7 after it.
                if (i == precreateItems) {
                    while (true) {
                        // If the control stops being created while waiting, the coroutine ends and
                        // adds no further items.
                        if (!IsCreated) {
                            yield break;
                        }

                        // The wait ends once "OpenTweenDone" is in Data or show tweens are off;
                        // otherwise it yields a frame and checks again.
                        if (Data.Contain("OpenTweenDone") || !PanelManager.Instance.EnableShowTween)
                        {
                            break;
                        }

                        yield return null;
                    }
                }

                var def = items[i];
                // AddShopItem takes index by reference and may change it between calls.
                AddShopItem(def, i, ref index);
            }

            Update();
        }
    }
}
