/*
 * Lays out a horizontal row of bonus labels for one jewel type, one label per material class in
 * the dictionary's boost table. Each label is active only if the player holds a nonzero count of
 * that class. The title comes from the type of the first Simple-class boost, so the table must
 * hold a Simple entry with at least one boost.
 */
using Data;
using EZData;
using UnityEngine;
using System.Collections.Generic;
using Braredex.Vikings.Server.API.Dictionary;

namespace Veltelix
{
    public class JewelElementBonusContainer : DynamicControl
    {
        private readonly Data.JewelData _jewelData;

        private readonly Property<string> _privateTitleProperty = new Property<string>();

        public Property<string> TitleProperty
        {
            get
            {
                return _privateTitleProperty;
            }
        }

        public string Title
        {
            get
            {
                return TitleProperty.GetValue();
            }
            set
            {
                TitleProperty.SetValue(value);
            }
        }

        public JewelElementBonusContainer(Data.JewelData data) :
            base("BuildingsPanel/Jewelry/Safe/JewelElementBonusContainer")
        {
            _jewelData = data;
            _layoutType = LayoutType.Horizontal;
        }

        public override Transform ContentTransform
        {
            get
            {
                return Instance.transform.Find("bonusses");
            }
        }

        protected override void CreateControls()
        {
            base.CreateControls();

            Dictionary<MaterialClassType, List<JewelBoost>> data = CoreBase.Game.Dictionary.Jewels[_jewelData.Type].JewelsBoosts;

            Title = Language.Forge_Dialog.BonusesOfMaterialsForCraft[(int)data[MaterialClassType.Simple][0].Type];

            int count = 0;
            foreach (KeyValuePair<MaterialClassType, List<JewelBoost>> item in data)
            {
                int value = 0;
                // TryGetValue leaves value at 0 for a class the player has none of, and that bonus
                // is shown dimmed. Only the first boost of each class is displayed.
                _jewelData.Classes.TryGetValue(item.Key, out value);
                AddChild(new JewelElementBonus(item.Value[0], value != 0));

                // Spacers follow only the first five entries, so with six classes the last label
                // has no trailing gap.
                if (count < 5)
                {
                    AddChild(new SpacingControl(44));
                }

                count++;
            }
        }
    }
}
