using System;
using System.Collections.Generic;
using EZData;

/// <summary>
/// A background that holds content.
/// </summary>
public class BackgroundControl : DynamicControl
{
    public BackgroundControl() : base("BackgroundControl")
    {
    }
}

/// <summary>
/// A list whose children scroll.
/// </summary>
public class Scroll : DynamicControl
{
    public bool AllowScroll = true;

    /// <summary>
    /// Removes and cleans every child.
    /// </summary>
    public void CleanChilds()
    {
        while (ChildCount > 0)
        {
            var child = GetChild(0);
            RemoveChild(child);
            child.Clean();
        }
    }
}

public enum VerticalAnchor
{
    Top,
    Center,
    Bottom,
}

/// <summary>
/// Lays its children out down, held to its anchor.
/// </summary>
public class VerticalLayout : DynamicControl
{
    public VerticalLayout(VerticalAnchor anchor, string prefabName = null) : base(prefabName)
    {
        Anchor = anchor;
    }

    public VerticalAnchor Anchor { get; private set; }
}

public enum HorizontalAnchor
{
    Left,
    Center,
    Right,
}

/// <summary>
/// Lays its children out across, held to its anchor.
/// </summary>
public class HorizontalLayout : DynamicControl
{
    public HorizontalLayout(HorizontalAnchor anchor, string prefabName = null) : base(prefabName)
    {
        Anchor = anchor;
        _layoutType = LayoutType.Horizontal;
    }

    public HorizontalAnchor Anchor { get; private set; }
}

/// <summary>
/// Empty room of a given width and height.
/// </summary>
public class SpacingControl : DynamicControl
{
    public readonly Point Size;

    public SpacingControl(int width, int height = 0)
    {
        Size = new Point(width, height);
    }

    public override Point PreferableSize
    {
        get { return Size; }
    }
}

/// <summary>
/// Empty room of a given height between the blocks of a list.
/// </summary>
public class VBorderSpacingControl : SpacingControl
{
    public VBorderSpacingControl(int height) : base(0, height)
    {
    }
}

/// <summary>
/// Tab buttons over the tabs' contents; only the selected tab's content shows.
/// </summary>
public class TabControl : DynamicControl
{
    private readonly string _buttonPrefab;
    private readonly Action<int> _tabChanged;
    private readonly List<DynamicControl> _contents = new List<DynamicControl>();

    public TabControl(string buttonPrefab = "TabButton", string prefab = "TabControl", Action<int> tabChanged = null) : base(prefab)
    {
        _buttonPrefab = buttonPrefab;
        _tabChanged = tabChanged;
    }

    public int SelectedIndex { get; private set; }

    public int TabCount
    {
        get { return _contents.Count; }
    }

    public void AddTab(string caption, DynamicControl content)
    {
        var button = new TabButton(_buttonPrefab) { Text = caption };
        AddChild(button);
        _contents.Add(AddChild<DynamicControl>(content));
        content.Visible = _contents.Count - 1 == SelectedIndex;
    }

    public void Select(int index)
    {
        SelectedIndex = index;
        for (var i = 0; i < _contents.Count; i++) _contents[i].Visible = i == index;
        if (_tabChanged != null) _tabChanged(index);
    }

    private class TabButton : DynamicControl
    {
        private readonly Property<string> _textProperty = new Property<string>();

        public TabButton(string prefab) : base(prefab)
        {
        }

        public Property<string> TextProperty
        {
            get { return _textProperty; }
        }

        public string Text
        {
            get { return TextProperty.GetValue(); }
            set { TextProperty.SetValue(value); }
        }
    }
}

/// <summary>
/// A slider of a value from Min to Max; its text shows the maximum through the format, and each
/// change of the value calls the owner's action.
/// </summary>
public class SliderContext : Context
{
    private readonly Property<int> _valueProperty = new Property<int>();
    private readonly Property<string> _textProperty = new Property<string>();
    private Action _changed;

    public int Min { get; private set; }
    public int Max { get; private set; }
    public Context Owner { get; private set; }

    public Property<int> ValueProperty
    {
        get { return _valueProperty; }
    }

    public int Value
    {
        get { return ValueProperty.GetValue(); }
        set { ValueProperty.SetValue(Math.Max(Min, Math.Min(Max, value))); }
    }

    public Property<string> TextProperty
    {
        get { return _textProperty; }
    }

    public string Text
    {
        get { return TextProperty.GetValue(); }
        set { TextProperty.SetValue(value); }
    }

    public void Init(int value, int max, int min, Context owner, Action changed, string format)
    {
        Min = min;
        Max = max;
        Owner = owner;
        Text = string.Format(format, max);
        if (_changed != null) ValueProperty.OnChange -= _changed;
        _changed = changed;
        Value = value;
        ValueProperty.OnChange += _changed;
    }
}
