/*
 * Offers two choices under one protection type, player items and then monster items, each as a
 * JewelryArmorCategory followed by a 6-unit spacer. Selecting one opens the matching item list
 * through the base class. Stock counts are written into the two entries by position.
 */
using System.Collections.Generic;
using Veltelix;
using Braredex.Vikings.Server.API.Dictionary;

// ReSharper disable once CheckNamespace
namespace Veltelix
{
    public class JewelryInlaySubCategory : global::JewelryInlaySubCategory
    {
        private List<JewelryArmorCategory> _categories;

        public event Parameter2Handler<ProtectionType, ArmorCategory> CategorySelectedEvent;

        public override int CategoriesCount
        {
            get
            {
                // Zero until InitializeArmorCategories has filled the list.
                return _categories != null ? _categories.Count : 0;
            }
        }

        public JewelryInlaySubCategory(ProtectionType categoryType) : base(categoryType)
        {
        }

        protected override void InitializeArmorCategories()
        {
            _categories = new List<JewelryArmorCategory>();

            List<ArmorCategory> types = new List<ArmorCategory>
            {
                ArmorCategory.PlayerItem,
                ArmorCategory.MonsterItem
            };

            for (int i = 0; i < types.Count; i++)
            {
                JewelryArmorCategory category = AddChild(new JewelryArmorCategory(_categoryType, types[i]));
                category.CategorySelectedEvent += CategorySelectedEventHandler;

                _categories.Add(category);

                AddChild(new VBorderSpacingControl(6));
            }
        }

        protected override void UpdateCountValues(int simpleCount, int monsterCount)
        {
            // Index 0 is the player item entry and index 1 the monster entry, following the
            // creation order. InitializeArmorCategories must run before this method.
            _categories[0].InStockCount = "x" + simpleCount;
            _categories[1].InStockCount = "x" + monsterCount;
        }

        private void CategorySelectedEventHandler(ProtectionType protectionType, ArmorCategory armorCategory)
        {
            // The protection type argument is not used, since this instance already belongs to one
            // protection type.
            switch (armorCategory)
            {
                case ArmorCategory.PlayerItem:
                    OpenStandartItems();
                    break;
                case ArmorCategory.MonsterItem:
                    OpenMonsterItems();
                    break;
            }
        }
    }
}
