/*
 * Shows one armor source choice, player items or monster items, for a protection type in the inlay
 * panel. Its caption, stock count, monster flag and press effect are bound through properties.
 * Click raises CategorySelectedEvent with both stored values, and the owning sub-category
 * subscribes to open the matching item list. RemoveProgress detaches and cleans an attached
 * progress child, if there is one.
 */
using EZData;
using Veltelix;
using Braredex.Vikings.Server.API.Dictionary;

// ReSharper disable once CheckNamespace
namespace Veltelix
{
    public class JewelryArmorCategory : DynamicControl
    {
        private readonly Property<string> _privateDescriptionProperty = new Property<string>();

        public Property<string> DescriptionProperty
        {
            get
            {
                return _privateDescriptionProperty;
            }
        }

        public string Description
        {
            get
            {
                return DescriptionProperty.GetValue();
            }
            set
            {
                DescriptionProperty.SetValue(value);
            }
        }

        private readonly Property<bool> _privateClickEffectEnableProperty = new Property<bool>();

        public Property<bool> ClickEffectEnableProperty
        {
            get
            {
                return _privateClickEffectEnableProperty;
            }
        }

        public bool ClickEffectEnable
        {
            get
            {
                return ClickEffectEnableProperty.GetValue();
            }
            set
            {
                ClickEffectEnableProperty.SetValue(value);
            }
        }

        private readonly Property<bool> _privateMonsterCategoryProperty = new Property<bool>();

        public Property<bool> MonsterCategoryProperty
        {
            get
            {
                return _privateMonsterCategoryProperty;
            }
        }

        public bool MonsterCategory
        {
            get
            {
                return MonsterCategoryProperty.GetValue();
            }
            set
            {
                MonsterCategoryProperty.SetValue(value);
            }
        }

        private readonly Property<string> _privateInStockCountProperty = new Property<string>();

        public Property<string> InStockCountProperty
        {
            get
            {
                return _privateInStockCountProperty;
            }
        }

        public string InStockCount
        {
            get
            {
                return InStockCountProperty.GetValue();
            }
            set
            {
                InStockCountProperty.SetValue(value);
            }
        }

        private readonly ProtectionType _protectionType;
        private readonly ArmorCategory _armorCategory;

        private CraftItemsCategoryProgress _progress;

        public JewelryArmorCategory(ProtectionType protectionType, ArmorCategory armorCategory) : base("BuildingsPanel/Jewelry/Inlay/JewelryArmorCategory")
        {
            _protectionType = protectionType;
            _armorCategory = armorCategory;
        }

        // ReSharper disable once InconsistentNaming
        public event Parameter2Handler<ProtectionType, ArmorCategory> CategorySelectedEvent;

        /// <summary>
        /// Passes both values so one handler can serve several categories. Nothing fires when there
        /// are no subscribers.
        /// </summary>
        public void Click()
        {
            if (CategorySelectedEvent != null)
                CategorySelectedEvent(_protectionType, _armorCategory);
        }

        /// <summary>
        /// ClickEffectEnable drives the press visual. Unlike the class tile, there is no stock
        /// check here, so the effect shows even when the count is zero.
        /// </summary>
        public void OnPressStart()
        {
            ClickEffectEnable = true;
        }

        public void OnPressEnd()
        {
            ClickEffectEnable = false;
        }

        public override UnityEngine.Transform ContentTransform
        {
            get
            {
                // Child controls are parented under "childs" in the prefab.
                return Instance.transform.Find("childs");
            }
        }

        /// <summary>
        /// Read-only accessors for the two values fixed at construction, which are the same values
        /// sent with CategorySelectedEvent.
        /// </summary>
        public ArmorCategory ArmorCategory
        {
            get
            {
                return _armorCategory;
            }
        }

        public ProtectionType ProtectionType
        {
            get
            {
                return _protectionType;
            }
        }

        public void RemoveProgress()
        {
            // Does nothing when no progress control is attached.
            if (_progress == null)
                return;

            // The progress control is removed from the layout, then cleaned, then the reference is
            // cleared, so a later call takes the early return.
            RemoveChild(_progress);

            _progress.Clean();
            _progress = null;
        }

        protected override void CreateControls()
        {
            base.CreateControls();
            // MonsterCategory is true only for MonsterItem and feeds the bound monster flag.
            MonsterCategory = _armorCategory == ArmorCategory.MonsterItem;

            // Only the two known categories set a caption. Any other value leaves Description
            // unset.
            if (_armorCategory == ArmorCategory.PlayerItem)
            {
                Description = Language.Forge_Dialog.SeparatorPlayerItem;
            }
            else if (_armorCategory == ArmorCategory.MonsterItem)
            {
                Description = Language.Forge_Dialog.SeparatorInvadersItem;
            }
        }
    }
}
