/*
 * Lists hero XP items highest value first and rebuilds the list only when the item suited to the
 * XP the hero still needs has changed.
 */
using System;
using System.Collections.Generic;
using DictionaryInfo;

namespace Veltelix
{
    public class HeroXpItemsPanel : global::HeroXpItemsPanel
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
            if (_itemList == null)
            {
                _itemList = GetXpItems();
            }

            var hero = CoreBase.Game.User.CurrentCity.Hero;
            var heroLvlDic = CoreBase.Game.Dictionary.HeroLevels;
            // Needed XP is the next level's Xp minus the hero's XP rounded up, so 1000 minus 250.4
            // gives 1000 - 251 = 749; with no next level it uses the entry keyed by the
            // dictionary's Count.
            var necXp = (heroLvlDic.ContainsKey(hero.Level + 1) ? heroLvlDic[hero.Level + 1].Xp : heroLvlDic[heroLvlDic.Count].Xp) - ((int) Math.Ceiling(hero.Xp));

            DictionaryInfo.Item suitableItem = DataHelper.FindSuitableItem(_itemList, necXp);
            // An unchanged suitable item leaves the existing controls in place, so repeated calls
            // with the same XP do no rebuild.
            if (_suitableItem == suitableItem)
            {
                return;
            }

            _suitableItem = suitableItem;

            _scroll.CleanChilds();

            // Sorts a copy, which leaves _itemList in its original order.
            var sortedItemList = new List<DictionaryInfo.Item>(_itemList);
            sortedItemList.Sort((item0, item1) => item1.Value.CompareTo(item0.Value));

            foreach (DictionaryInfo.Item item in sortedItemList)
            {
                var itemControl = new ResourceItem("GameItem");
                itemControl.SetItem(item);
                itemControl.UseClick += ItemOnUseClick;
                _scroll.AddChild(itemControl);

                itemControl.LoadImage();
            }

            // The scroll is updated once, after every child has been added.
            _scroll.Update();
        }
    }
}
