/*
 * Lays out a shop entry from the "GameItemShop" prefab, whose height depends on whether the use
 * button is visible. UpdateButtonsPosition picks the large background when both use and buy
 * buttons show and the small one otherwise, then sets the use button position, background heights
 * and bottom line through bindable properties. PreferableSize and SetTopSize both add
 * UseButtonOffset while the use button shows, so the reported height matches the spacer. When a
 * change to items includes this entry's item, the layout is recomputed and the parent updated.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Data;
using DictionaryInfo;
using EZData;
using Braredex.Vikings.Server.API.Dictionary;
using UnityEngine;

namespace Veltelix
{
    public class ShopItem : global::ShopItem
    {
        private const int HeightDefault = 256;
        /// <summary>
        /// Extra height added while the use button is visible.
        /// </summary>
        private const int UseButtonOffset = 68;

        /// <summary>
        /// Backing stores for bindable layout values; after UpdateButtonsPosition exactly one of
        /// the small and large flags is true.
        /// </summary>
        private readonly Property<Vector3> _privateUseButtonPositionProperty = new Property<Vector3>();
        private readonly Property<bool> _privateSmallBackgroundEnabledProperty = new Property<bool>();
        private readonly Property<bool> _privateLargeBackgroundEnabledProperty = new Property<bool>();

        private readonly Property<int> _privateBackgroundHeightProperty = new Property<int>();
        private readonly Property<int> _privateImageBackgroundHeightProperty = new Property<int>();
        private readonly Property<Vector3> _privateBottomLinePositionProperty = new Property<Vector3>();

        public ShopItem(string prefab = "GameItemShop") : base(prefab)
        {
        }

        /// <summary>
        /// Позиция кнопки использовать в NGUI.
        /// </summary>
        public Property<Vector3> UseButtonPositionProperty
        {
            get { return _privateUseButtonPositionProperty; }
        }

        /// <summary>
        /// Позиция кнопки использовать в NGUI.
        /// </summary>
        public Vector3 UseButtonPosition
        {
            get { return UseButtonPositionProperty.GetValue(); }
            set { UseButtonPositionProperty.SetValue(value); }
        }

        /// <summary>
        /// Включен ли маленький backgorund.
        /// </summary>
        public Property<bool> SmallBackgroundEnabledProperty
        {
            get { return _privateSmallBackgroundEnabledProperty; }
        }

        /// <summary>
        /// Включен ли маленький backgorund.
        /// </summary>
        public bool SmallBackgroundEnabled
        {
            get { return SmallBackgroundEnabledProperty.GetValue(); }
            set { SmallBackgroundEnabledProperty.SetValue(value); }
        }

        /// <summary>
        /// Включен ли большой backgorund.
        /// </summary>
        public Property<bool> LargeBackgroundEnabledProperty
        {
            get { return _privateLargeBackgroundEnabledProperty; }
        }

        /// <summary>
        /// Включен ли большой backgorund.
        /// </summary>
        public bool LargeBackgroundEnabled
        {
            get { return LargeBackgroundEnabledProperty.GetValue(); }
            set { LargeBackgroundEnabledProperty.SetValue(value); }
        }

        public Property<int> BackgroundHeightProperty
        {
            get { return _privateBackgroundHeightProperty; }
        }

        public int BackgroundHeight
        {
            get { return BackgroundHeightProperty.GetValue(); }
            set { BackgroundHeightProperty.SetValue(value); }
        }

        public Property<int> ImageBackgroundHeightProperty
        {
            get { return _privateImageBackgroundHeightProperty; }
        }

        public int ImageBackgroundHeight
        {
            get { return ImageBackgroundHeightProperty.GetValue(); }
            set { ImageBackgroundHeightProperty.SetValue(value); }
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

        public override Point PreferableSize
        {
            get
            {
                // With InnerContent inactive in the hierarchy, the widget's current size is
                // reported as is and the computed layout is skipped.
                if (!InnerContent.activeInHierarchy)
                {
                    return new Point(UIWidget.width, UIWidget.height, 0);
                }

                var bonusBlockHeight = _bonusBlock != null && _bonusBlock.Visible ? _bonusBlock.PreferableSize.Y : 0;

                var useButtonPadding = UseButtonVisible ? UseButtonOffset : 0;

                // A visible use button and a 40-high bonus block give 256 + 40 + 68 = 364.
                return new Point(768, HeightDefault + bonusBlockHeight + useButtonPadding , 0);
            }
        }
        protected override void UpdateButtonsPosition()
        {
            // The large background needs both buttons, so use alone or buy alone gives the small
            // one.
            LargeBackgroundEnabled = UseButtonVisible && BuyButtonVisible;
            SmallBackgroundEnabled = !LargeBackgroundEnabled;


            // The two flags are exclusive, so exactly one of these position assignments runs.
            if (SmallBackgroundEnabled)
            {
                UseButtonPosition = new Vector3(262, -176);
            }

            if (LargeBackgroundEnabled)
            {
                UseButtonPosition = new Vector3(262, -245);
            }

            // Large gives 301, 202 and y -305, each 68 beyond the small 233, 134 and -237, which
            // equals UseButtonOffset.
            BackgroundHeight = LargeBackgroundEnabled ? 301 : 233;
            ImageBackgroundHeight = LargeBackgroundEnabled ? 202 : 134;
            BottomLinePosition = LargeBackgroundEnabled ? new Vector3(0, -305) : new Vector3(0, -237);
        }


        protected override void SetTopSize()
        {
            base.SetTopSize();

            var useButtonPosition = UseButtonVisible ? UseButtonOffset : 0;
            // Replaces the spacer height the base call set, giving 324 with the use button and 256
            // without it.
            _spacing.Size.Y = HeightDefault + useButtonPosition;
        }

        protected override void ItemsChangedHandler(UpdateTypes type, List<int> list)
        {
            base.ItemsChangedHandler(type, list);

            // Changes that leave out this entry's item id, or arrive while no item is set, cause
            // no relayout.
            if(Item == null || !list.Contains(Item.Id))
            {
                return;
            }

            UpdateButtonsPosition();
            // The parent is updated after the new layout values are set.
            Parent.Update();
        }
    }
}
