/*
 * Builds a horizontal row of six class tiles for one jewel, in fixed order from Simple to
 * Legendary. Each tile gets the player's stock of that class, or 0 when the class is absent. Each
 * tile's Clicked is relayed through this container's own Clicked, so a parent needs only one
 * subscription.
 */
using Data;
using UnityEngine;
using System.Collections.Generic;
using Braredex.Vikings.Server.API.Dictionary;

namespace Veltelix
{
    public class JewelElementClassesContainer : DynamicControl
    {
        public Parameter3Handler<int, MaterialClassType, int> Clicked;

        private readonly Data.JewelData _jewelData;

        public JewelElementClassesContainer(Data.JewelData data) :
            base("BuildingsPanel/Jewelry/Safe/JewelElementClassesContainer")
        {
            _jewelData = data;
            _layoutType = LayoutType.Horizontal;
        }

        protected override void CreateControls()
        {
            base.CreateControls();

            // Listing the classes explicitly fixes the on-screen order and shows a tile even for a
            // class with no stock.
            List<MaterialClassType> types = new List<MaterialClassType>
            {
                MaterialClassType.Simple,
                MaterialClassType.Usual,
                MaterialClassType.Unusual,
                MaterialClassType.Magic,
                MaterialClassType.Epic,
                MaterialClassType.Legendary
            };

            for (int i = 0; i < types.Count; i++)
            {
                MaterialClassType type = types[i];
                int value = 0;
                _jewelData.Classes.TryGetValue(type, out value);

                JewelElementClassBlock block = new JewelElementClassBlock(_jewelData.Type, type, value);
                block.Clicked += ClickedHandler;
                AddChild(block);

                // Spacers go only between tiles, which gives five spacers for six tiles.
                if (i < types.Count - 1)
                {
                    AddChild(new SpacingControl(44));
                }
            }
        }

        private void ClickedHandler(int id, MaterialClassType classType, int count)
        {
            // Does nothing when no handler is subscribed.
            if (Clicked != null)
                Clicked(id, classType, count);
        }
    }
}
