/*
 * Builds the 2D hero view's six equipment slots, lays them out in two columns around a wide gap,
 * and turns a slot click into a parameterless OnViewClick event. The clicked id is stored before
 * the event fires, so a handler can read it through ProcessClick, as HeroContent.SceneClicked
 * does.
 */
using System;
using UnityEngine;

namespace Veltelix
{
    public class HeroView2DEquipmentSlotsContainer : HorizontalLayout
    {
        public event Action OnViewClick;

        private HeroView2DEquipmentSlot[] _slots2D;
        private int _clickedSlotId;

        public HeroView2DEquipmentSlotsContainer() : base(HorizontalAnchor.Center, "Hero/HeroView2DEquipmentSlotsContainer")
        {
            //Init Hero slots.
            int totalSlotsCount = 6;
            // Slot ids run from 1 to 6, one above their array index, which matches the conversion
            // in SetSlot.
            _slots2D = new HeroView2DEquipmentSlot[totalSlotsCount];
            for (int i = 0; i < _slots2D.Length; i++)
            {
                _slots2D[i] = new HeroView2DEquipmentSlot(i+1);
                _slots2D[i].OnClick += SlotClickHandler;
            }
        }

        public int ProcessClick()
        {
            // Returns the last clicked slot id, or 0 before any click and after Click resets it.
            return _clickedSlotId;
        }

        public void SetSlot(int slotId, Texture2D texture, Texture2D bgTexture, bool isEnemy = false)
        {
            // Ids outside 1 to 6 are ignored. isEnemy is inverted to give the slot's editable
            // flag.
            int index = slotId - 1;
            if (index < 0 || index >= _slots2D.Length) return;
            _slots2D[index].UpdateData(texture, bgTexture, !isEnemy);
        }

        public void Click()
        {
            _clickedSlotId = 0;
        }

        protected override void CreateControls()
        {
            base.CreateControls();

            //Init Left Hero column.
            VerticalLayout leftColumnOfSlots = new VerticalLayout(VerticalAnchor.Center);
            // The left column holds slots 1, 2 and 5 and the right column holds slots 4, 3 and 6,
            // top to bottom. Offsets alternate between 32 and -32, so each column zigzags.
            AddSlotWithHorizontalOffset(_slots2D[0], offset: 32, column: leftColumnOfSlots);
            AddSpacingAfterSlot(leftColumnOfSlots);

            AddSlotWithHorizontalOffset(_slots2D[1], offset: -32, column: leftColumnOfSlots);
            AddSpacingAfterSlot(leftColumnOfSlots);

            AddSlotWithHorizontalOffset(_slots2D[4], offset: 32, column: leftColumnOfSlots);

            //Init Right Hero Column.
            VerticalLayout rightColumnOfSlots = new VerticalLayout(VerticalAnchor.Center);
            AddSlotWithHorizontalOffset(_slots2D[3], offset: -32, column: rightColumnOfSlots);
            AddSpacingAfterSlot(rightColumnOfSlots);

            AddSlotWithHorizontalOffset(_slots2D[2], offset: 32, column: rightColumnOfSlots);
            AddSpacingAfterSlot(rightColumnOfSlots);

            AddSlotWithHorizontalOffset(_slots2D[5], offset: -32, column: rightColumnOfSlots);

            AddChild(leftColumnOfSlots);
            // A 400-wide spacer separates the two columns.
            AddChild(new SpacingControl(400, 1));
            AddChild(rightColumnOfSlots);
        }

        private void AddSlotWithHorizontalOffset(DynamicControl slot, int offset, DynamicControl column)
        {
            HorizontalLayout slotWithSpacingLayout = new HorizontalLayout(HorizontalAnchor.Center);
            // A negative offset places the gap after the slot, and a positive offset places it
            // before the slot. In both cases the gap uses the absolute value, so -32 and 32 each
            // add 32 units.
            if (offset < 0)
            {
                slotWithSpacingLayout.AddChild(slot);
                slotWithSpacingLayout.AddChild(new SpacingControl(Mathf.Abs(offset), 0));
            }
            else
            {
                slotWithSpacingLayout.AddChild(new SpacingControl(Mathf.Abs(offset), 0));
                slotWithSpacingLayout.AddChild(slot);
            }
            column.AddChild(slotWithSpacingLayout);
        }

        private void AddSpacingAfterSlot(DynamicControl column)
        {
            // A 1 by 32 spacer forms the gap between consecutive slots in a column.
            column.AddChild(new SpacingControl(1, 32));
        }

        private void SlotClickHandler(int slotId)
        {
            // The id is stored before the event is raised, because handlers read it through
            // ProcessClick.
            _clickedSlotId = slotId;
            if (OnViewClick != null)
                OnViewClick();
        }
    }
}
