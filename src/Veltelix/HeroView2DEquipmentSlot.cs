/*
 * A single clickable equipment slot in the 2D hero view. It holds bindable item icon, class-type
 * background, empty-slot icon, empty flag and editable flag, and reports its fixed SlotId through
 * OnClick. The constructor picks the empty-slot icon from the slot id, and UpdateData sets the
 * remaining values.
 */
using System;
using EZData;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Veltelix
{
    public class HeroView2DEquipmentSlot : DynamicControl
    {
        /// <summary>
        /// A public delegate field: subscribers are combined with += and each is called with
        /// SlotId.
        /// </summary>
        public Action<int> OnClick;

        private Property<Texture2D> _privateItemIconProperty = new Property<Texture2D>();
        public Property<Texture2D> ItemIconProperty { get { return _privateItemIconProperty; } }
        public Texture2D ItemIcon
        {
            get { return ItemIconProperty.GetValue(); }
            set { ItemIconProperty.SetValue(value); }
        }

        private Property<Texture2D> _privateItemClassTypeTextureProperty = new Property<Texture2D>();
        public Property<Texture2D> ItemClassTypeTextureProperty { get { return _privateItemClassTypeTextureProperty; } }
        public Texture2D ItemClassTypeTexture
        {
            get { return ItemClassTypeTextureProperty.GetValue(); }
            set { ItemClassTypeTextureProperty.SetValue(value); }
        }

        private Property<Texture2D> _privateEmptySlotIconProperty = new Property<Texture2D>();
        public Property<Texture2D> EmptySlotIconProperty { get { return _privateEmptySlotIconProperty; } }
        public Texture2D EmptySlotIcon
        {
            get { return EmptySlotIconProperty.GetValue(); }
            set { EmptySlotIconProperty.SetValue(value); }
        }

        private Property<bool> _privateIsEmptyProperty = new Property<bool>();
        public Property<bool> IsEmptyProperty { get { return _privateIsEmptyProperty; } }
        public bool IsEmpty
        {
            get { return IsEmptyProperty.GetValue(); }
            set { IsEmptyProperty.SetValue(value); }
        }

        private Property<bool> _privateIsEditableProperty = new Property<bool>();
        public Property<bool> IsEditableProperty { get { return _privateIsEditableProperty; } }
        public bool IsEditable
        {
            get { return IsEditableProperty.GetValue(); }
            set { IsEditableProperty.SetValue(value); }
        }

        /// <summary>
        /// Set once in the constructor. It is 1-based, one above the slot's index in the
        /// container's array.
        /// </summary>
        public int SlotId { get; private set; }

        public HeroView2DEquipmentSlot(int slotId) : base("Hero/HeroView2DEquipmentSlot")
        {
            SlotId = slotId;

            // Maps the slot id to the number in the empty-slot resource name. Both accessory
            // slots, 5 and 6, map to 4, and an id outside 1 to 6 stays 0.
            int heroSlotType = 0;
            switch (slotId)
            {
                case 1:
                {
                    heroSlotType = 6;
                }
                    break;
                case 2:
                {
                    heroSlotType = 3;
                }
                    break;
                case 3:
                {
                    heroSlotType = 2;
                }
                    break;
                case 4:
                {
                    heroSlotType = 5;
                }
                    break;
                case 5:
                case 6:
                {
                    heroSlotType = 4;
                }
                    break;
            }

            // The number is written with two digits: slot 2 maps to 3 and loads
            // itembox_add_class_03, and an unmatched id loads itembox_add_class_00.
            EmptySlotIcon = Resources.Load<Texture2D>("itembox_add_class_" + heroSlotType.ToString("00"));
        }

        public void UpdateData(Texture2D itemIcon, Texture2D itemBackground, bool isEditable = true)
        {
            ItemIcon = itemIcon;
            ItemClassTypeTexture = itemBackground;
            // Emptiness depends only on the item icon, so a slot with only a background still
            // counts as empty.
            IsEmpty = itemIcon == null;
            IsEditable = isEditable;
        }

        public void Click()
        {
            // Without a subscriber, a click does nothing.
            if (OnClick != null)
            {
                OnClick(SlotId);
            }
        }
    }
}
