/*
 * Shows a bound double time as a row of number-and-unit label slots, from the largest nonzero unit
 * down. SetTime, reached through the binding's ApplyNewValue, splits the time with
 * Helper.ParseTime and picks which units to show. It clones extra slots from the first child as
 * needed and hides the leftovers, then sizes the widget and lays the slots out horizontally. Init
 * caches the widget, sprite and template slot and runs at the start of every SetTime, so SetTime
 * can run before Awake.
 */
using System.Collections.Generic;
using CustomBindings;
using UnityEngine;

public class TimeSlotController : CustomBindingTemplate<double>
{
    /// <summary>
    /// Upper limit on shown units, kept within the five units SetTime reads; eastern languages
    /// always use two instead.
    /// </summary>
    [Range(1, 5)]
    public int MaxSlots = 3;
    public int LeftPadding;
    public int RightPadding;
    public int Spacing;
    /// <summary>
    /// When false, a zero unit after the first shown one is skipped rather than printed as 0.
    /// </summary>
    public bool ShowZeroInMiddle = true;

    /// <summary>
    /// Localization keys per unit index, 0 seconds to 4 weeks as in GetUnitName, translated in
    /// GetUnitLocalization.
    /// </summary>
    [HideInInspector]
    public string[] Localizations = new string[5];

    /// <summary>
    /// Wraps a slot transform whose children named value and unit must carry UILabels; if either
    /// child is missing, the GetComponent call on the null result throws.
    /// </summary>
    private struct Slot
    {
        public Transform Root;
        public UILabel Value;
        public UILabel Unit;
        public int UnitIndex;


        public Slot(Transform root)
        {
            Root = root;
            Value = root.Find("value").GetComponent<UILabel>();
            Unit = root.Find("unit").GetComponent<UILabel>();
            UnitIndex = -1;
        }
    }

    private UIWidget _root;
    private UISprite _slotSprite;
    /// <summary>
    /// Index 0 is the original first child and acts as the template that every other slot is cloned
    /// from.
    /// </summary>
    private List<Slot> _slots;

    private void Awake()
    {
        Init();
    }

    protected override void ApplyNewValue(double newValue)
    {
        SetTime(newValue);
    }

    /// <summary>
    /// Returns true at once when already set up; otherwise it needs a UIWidget, a UISprite and at
    /// least one child, returns false if any is missing, and seeds the slot list with the first
    /// child.
    /// </summary>
    public bool Init()
    {
        if (_root && _slotSprite && _slots != null && _slots.Count > 0)
        {
            return true;
        }
        
        _root = GetComponent<UIWidget>();
        if (!_root)
        {
            return false;
        }

        _slotSprite = GetComponent<UISprite>();
        if (!_slotSprite)
        {
            return false;
        }

        if (transform.childCount == 0)
        {
            return false;
        }

        _slots = new List<Slot>();
        _slots.Add(new Slot(transform.GetChild(0)));

        return true;
    }

    public void SetTime(double time)
    {
        if (!Init())
        {
            return;
        }

        Helper.TimeData times;
        Helper.ParseTime(time, out times);

        var maxSlots = LanguageInitializer.IsEastern ? 2 : MaxSlots;

        var visibleSlots = 0;
        // Walks units from weeks (i=0, index 4) down to seconds (i=4, index 0). For 2 days, 0
        // hours, 5 minutes, 0 seconds and three slots: weeks is a leading zero and skipped, then
        // days, hours as 0 and minutes fill the slots; with ShowZeroInMiddle off, hours is skipped
        // and the trailing zero seconds too, giving two slots.
        for (var i = 0; i < 5; i++)
        {
            if (visibleSlots >= maxSlots)
            {
                break;
            }

            var value = times[4 - i];

            // Leading zero units are skipped except seconds, so a zero time still shows one 0
            // seconds slot.
            if (i != 4 && visibleSlots == 0 && value == 0)
            {
                continue;
            }

            // Zero seconds are dropped once a larger unit is shown.
            if (i == 4 && value == 0 && visibleSlots != 0)
            {
                continue;
            }

            if (!ShowZeroInMiddle && value == 0 && visibleSlots != 0)
            {
                continue;
            }
            
            // Reuses the slot at this index or clones one; visibleSlots grows by one each pass, so
            // new slots are appended in order.
            CreateSlot(visibleSlots);
            var slot = _slots[visibleSlots];
            slot.Root.gameObject.SetActive(true);

            slot.Value.text = value.ToString();
            slot.Unit.text = GetUnitLocalization(4 - i);
            slot.UnitIndex = 4 - i;

            visibleSlots++;
        }

        // Slots left over from a longer earlier value are hidden; destroyed roots are skipped.
        for (var i = visibleSlots; i < _slots.Count; i++)
        {
            var slot = _slots[i];
            if (!slot.Root)
            {
                continue;
            }

            slot.Root.gameObject.SetActive(false);
        }

        // Without an atlas sprite the widget width and slot positions stay as they were.
        var atlasSprite = _slotSprite.GetAtlasSprite();
        if (atlasSprite == null)
        {
            return;
        }

        var slotOffsets = new int[visibleSlots];
        // Width is both paddings, the gaps between slots, and per slot 36 plus its unit label's
        // printed width. With paddings 10, spacing 4 and unit widths 20 and 30: 24 + 56 + 66 =
        // 146.
        var fullWidth = LeftPadding + (visibleSlots - 1) * Spacing + RightPadding;
        for (var i = 0; i < visibleSlots; i++)
        {
            var slot = _slots[i];
            var slotSize = 36 + Mathf.RoundToInt(slot.Unit.printedSize.x);
            fullWidth += slotSize;
            slotOffsets[i] = slotSize;
        }

        _root.width = fullWidth;

        // Slots are placed left to right from the widget's centered left edge, each at its running
        // offset plus 29. Continuing the example: offset starts at -73 + 10 = -63, so slot 0 sits
        // at -34, the offset moves by 56 + 4 to -3, and slot 1 sits at 26.
        var offset = -fullWidth / 2 + LeftPadding;
        var iconWidth = 29;
        for (var i = 0; i < visibleSlots; i++)
        {
            var iconOffset = offset + iconWidth;
            offset += slotOffsets[i] + Spacing;

            var slot = _slots[i];
            var localPosition = slot.Root.localPosition;
            localPosition.x = iconOffset;
            slot.Root.localPosition = localPosition;
        }
    }

    /// <summary>
    /// Keeps a live slot at the index and only realigns its depth; otherwise clones the template's
    /// root under this transform with a reset local transform, replacing a destroyed entry or
    /// appending a new one.
    /// </summary>
    private void CreateSlot(int deserableIndex)
    {
        if (deserableIndex >= 0 && deserableIndex < _slots.Count)
        {
            if (_slots[deserableIndex].Root)
            {
                UpdateSlotDepth(deserableIndex);
                return;
            }
        }

        var root = Instantiate(_slots[0].Root);
        root.parent = transform;
        root.localPosition = Vector3.zero;
        root.localRotation = Quaternion.identity;
        root.localScale = Vector3.one;

        if (deserableIndex >= 0 && deserableIndex < _slots.Count)
        {
            _slots[deserableIndex] = new Slot(root);    
        }
        else
        {
            _slots.Add(new Slot(root));
        }
        
        UpdateSlotDepth(deserableIndex);
    }

    /// <summary>
    /// Shifts every widget under a slot by the gap between the template's root depth and this
    /// slot's root depth, so the slot's root ends at the template's depth and its children keep
    /// their relative depths; the template itself is left alone.
    /// </summary>
    private void UpdateSlotDepth(int index)
    {
        if (index == 0)
        {
            return;
        }

        var sourceSlot = _slots[0];
        var currentSlot = _slots[index];

        var sourceWidget = sourceSlot.Root.GetComponent<UIWidget>();
        var currentWidget = currentSlot.Root.GetComponent<UIWidget>();

        var depthOffset = sourceWidget.depth - currentWidget.depth;
        if (depthOffset == 0)
        {
            return;
        }

        var widgets = currentWidget.GetComponentsInChildren<UIWidget>();
        for (var i = 0; i < widgets.Length; i++)
        {
            widgets[i].depth += depthOffset;
        }
    }

    /// <summary>
    /// Maps the unit indexes used in SetTime, 0 seconds to 4 weeks, to names; any other index gives
    /// -.
    /// </summary>
    public static string GetUnitName(int index)
    {
        switch (index)
        {
            case 0:
                return "Seconds";
            case 1:
                return "Minutes";
            case 2:
                return "Hours";
            case 3:
                return "Days";
            case 4:
                return "Weeks";
            default:
                return "-";
        }
    }

    /// <summary>
    /// Index must be 0 to 4, the size of Localizations.
    /// </summary>
    public string GetUnitLocalization(int index)
    {
        return LanguageHelper.Translate(Localizations[index]);
    }
}
