/*
 * Lays out an inventory entry from the "GameItemInventory" prefab in one of two height modes
 * chosen by UseWarningVisible. PreferableSize, SetTopSize and UpdateData all switch on that same
 * flag, so the reported height, the top spacer and the bound background values stay consistent
 * with each other. The warning mode uses shorter backgrounds and a higher bottom line than the
 * default mode.
 */
using Data;
using DictionaryInfo;
using EZData;
using Braredex.Vikings.Server.API.Dictionary;
using UnityEngine;

namespace Veltelix
{
    public class InventoryItem : global::InventoryItem
    {
        /// <summary>
        /// Start height while the use warning is visible; HeightDefault applies otherwise.
        /// </summary>
        private const int HeightWarning = 190;
        private const int HeightDefault = 256;

        /// <summary>
        /// Backing stores for the bindable layout values, and UpdateData sets all three together.
        /// </summary>
        private readonly Property<int> _privateBackgroundHeightProperty = new Property<int>();
        private readonly Property<int> _privateImageBackgroundHeightProperty = new Property<int>();
        private readonly Property<Vector3> _privateBottomLinePositionProperty = new Property<Vector3>();

        public InventoryItem(string prefab = "GameItemInventory") : base(prefab)
        {
        }

        /// <summary>
        /// Высота bakcground
        /// </summary>
        public Property<int> BackgroundHeightProperty
        {
            get { return _privateBackgroundHeightProperty; }
        }

        /// <summary>
        /// Высота bakcground
        /// </summary>
        public int BackgroundHeight
        {
            get { return BackgroundHeightProperty.GetValue(); }
            set { BackgroundHeightProperty.SetValue(value); }
        }

        /// <summary>
        /// Высота imageBackground
        /// </summary>
        public Property<int> ImageBackgroundHeightProperty
        {
            get { return _privateImageBackgroundHeightProperty; }
        }

        /// <summary>
        /// Высота imageBackground
        /// </summary>
        public int ImageBackgroundHeight
        {
            get { return ImageBackgroundHeightProperty.GetValue(); }
            set { ImageBackgroundHeightProperty.SetValue(value); }
        }


        /// <summary>
        /// Позиция нижней линии
        /// </summary>
        public Property<Vector3> BottomLinePositionProperty
        {
            get { return _privateBottomLinePositionProperty; }
        }

        /// <summary>
        /// Позиция нижней линии
        /// </summary>
        public Vector3 BottomLinePosition
        {
            get { return BottomLinePositionProperty.GetValue(); }
            set { BottomLinePositionProperty.SetValue(value); }
        }

        public override Point PreferableSize
        {
            get
            {
                // Unlike the alliance market item, the bonus block's full height is added.
                var bonusBlockHeight = _bonusBlock != null && _bonusBlock.Visible ? _bonusBlock.PreferableSize.Y : 0;
                // With the warning and a 50-high visible bonus block the height is 190 + 50 = 240,
                // and with neither it is 256.
                var startHeight = UseWarningVisible ? HeightWarning : HeightDefault;

                return new Point(768, startHeight + bonusBlockHeight, 0);
            }
        }

        protected override void SetTopSize()
        {
            // Uses the same choice as PreferableSize, so changing either constant resizes both the
            // spacer and the reported size.
            AddChild(new VBorderSpacingControl(UseWarningVisible ? HeightWarning : HeightDefault));
        }

        protected override void UpdateData()
        {
            base.UpdateData();

            // Set after base.UpdateData from one flag: warning gives 166, 48 and y -171; otherwise
            // 233, 134 and y -237.
            BackgroundHeight = UseWarningVisible ? 166 : 233;
            ImageBackgroundHeight = UseWarningVisible ? 48 : 134;
            BottomLinePosition = UseWarningVisible ? new Vector3(0, -171) : new Vector3(0, -237);
        }
    }
}
