/*
 * Shows a VIP points item at a fixed 768 by 256 size, with the bottom line set to (0, -237) once
 * in the constructor. SmallBackgroundEnabled copies BuyAndUseButtonVisible again after each button
 * layout, data update and item change.
 */
using System.Collections.Generic;
using Data;
using EZData;
using Braredex.Vikings.Server.API.Dictionary;
using UnityEngine;

namespace Veltelix
{
    public class VipItem : global::VipItem
    {
        private readonly Property<Vector3> _privateBottomLinePositionProperty = new Property<Vector3>();
        private readonly Property<bool> _privateSmallBackgroundEnabledProperty = new Property<bool>();

        /// <summary>
        /// Defaults to the VipPoints type and item id 0.
        /// </summary>
        public VipItem(ItemType itemType = ItemType.VipPoints, int itemId = 0) : base(itemType, itemId)
        {
            // Set only here, since no other member of this class changes it.
            BottomLinePosition = new Vector3(0, -237);
        }

        public Property<Vector3> BottomLinePositionProperty
        {
            get { return _privateBottomLinePositionProperty; }
        }

        public Vector3 BottomLinePosition
        {
            get { return BottomLinePositionProperty.GetValue(); }
            set { BottomLinePositionProperty.SetValue(value); }
        }


        public Property<bool> SmallBackgroundEnabledProperty
        {
            get { return _privateSmallBackgroundEnabledProperty; }
        }

        public bool SmallBackgroundEnabled
        {
            get { return SmallBackgroundEnabledProperty.GetValue(); }
            set { SmallBackgroundEnabledProperty.SetValue(value); }
        }

        public override Point PreferableSize
        {
            get
            {
                // The size stays fixed, with no bonus-block or button growth.
                return new Point(768, 256, 0);
            }
        }

        protected override void UpdateButtonsPosition()
        {
            SmallBackgroundEnabled = BuyAndUseButtonVisible;
        }

        protected override void UpdateData()
        {
            base.UpdateData();

            SmallBackgroundEnabled = BuyAndUseButtonVisible;
        }

        protected override void ItemsChangedHandler(UpdateTypes type, List<int> list)
        {
            base.ItemsChangedHandler(type, list);

            // Re-syncs on every item change, because unlike ShopItem it does not check the list
            // for its own item id.
            SmallBackgroundEnabled = BuyAndUseButtonVisible;
        }
    }
}
