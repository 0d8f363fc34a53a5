using System;
using System.Collections.Generic;
using System.Linq;
using EZData;
using UnityEngine;

/// <summary>
/// A screen that PanelManager opens. A panel that is not DontCleanPanel is cleaned when it closes
/// and built anew at its next opening.
/// </summary>
public class DynamicPanel : DynamicControl
{
    public DynamicPanel(string prefabName = "EmptyPanel") : base(prefabName)
    {
    }

    public bool DontCleanPanel { get; set; }

    /// <summary>
    /// Set while the panel closes.
    /// </summary>
    public bool IsCleaning { get; set; }

    /// <summary>
    /// What the panel was opened with.
    /// </summary>
    public PanelData Data { get; set; }

    protected override string PrefabFolder
    {
        get { return "GUI/Dynamics/Panels/"; }
    }

    /// <summary>
    /// A panel's instance is an NGUI panel.
    /// </summary>
    protected override void CreateControls()
    {
        base.CreateControls();
        if (UIPanel == null) Instance.AddComponent<UIPanel>();
    }
}

/// <summary>
/// A panel shown over the others: its prefab holds a "window" panel with the "content" inside.
/// </summary>
public class DynamicDialog : DynamicPanel
{
    public DynamicDialog(string prefabName = "EmptyDialogWithShading") : base(prefabName)
    {
    }

    public override Transform ContentTransform
    {
        get { return Instance.transform.Find("window/content"); }
    }
}

/// <summary>
/// A panel with a caption control at its top, taken from the control pool where it holds one and
/// handed back to it when the panel is cleaned.
/// </summary>
public class CaptionPanel : DynamicPanel
{
    public DynamicControl CaptionControl { get; private set; }

    public string Caption
    {
        get { return ((PanelCaptionControl)CaptionControl).Text; }
        set { ((PanelCaptionControl)CaptionControl).Text = value; }
    }

    protected override void CreateControls()
    {
        base.CreateControls();
        CaptionControl = AddChild(PoolManager.Instance.GetControl<PanelCaptionControl>() ?? IoCSetup.Resolve<PanelCaptionControl>());
    }

    public override void Clean()
    {
        PoolManager.Instance.AddControl(CaptionControl);
        CaptionControl = null;
        base.Clean();
    }
}

/// <summary>
/// A panel's caption: its text, and the text before it.
/// </summary>
public class PanelCaptionControl : DynamicControl
{
    private readonly Property<string> _textProperty = new Property<string>();
    private readonly Property<string> _leftTextProperty = new Property<string>();

    public PanelCaptionControl() : base("PanelCaption")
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

    public Property<string> LeftTextProperty
    {
        get { return _leftTextProperty; }
    }

    public string LeftText
    {
        get { return LeftTextProperty.GetValue(); }
        set { LeftTextProperty.SetValue(value); }
    }
}

/// <summary>
/// Shows the panels: the one opened last is the active one; Back closes it and shows the one
/// under it again. PanelWillChange tells beforehand whether the scene will be visible, with no
/// panel open or under a dialog; PanelOpened and PanelClosed follow. With show tweens on, the
/// skin's tweener slides a panel or dialog in, and out before it is hidden and cleaned.
/// </summary>
public class PanelManager : MonoBehaviour
{
    public event Action<bool> PanelWillChange;
    public event Action<DynamicControl> PanelOpened;
    public event Action<DynamicControl> PanelClosed;

    private readonly Dictionary<Type, DynamicPanel> _panels = new Dictionary<Type, DynamicPanel>();
    private readonly List<DynamicPanel> _opened = new List<DynamicPanel>();

    public static PanelManager Instance { get; private set; }

    public Transform PanelsRoot { get; private set; }

    public DynamicPanel ActivePanel
    {
        get { return _opened.Count == 0 ? null : _opened[_opened.Count - 1]; }
    }

    /// <summary>
    /// Whether panels slide in and out as they open and close.
    /// </summary>
    public bool EnableShowTween = true;

    /// <summary>
    /// The scale of the interface.
    /// </summary>
    public float Scale = 1;

    /// <summary>
    /// Set while a panel slides in.
    /// </summary>
    public bool IsPanelOpening { get; private set; }

    /// <summary>
    /// The root object of the interface.
    /// </summary>
    public GameObject BaseNguiObject
    {
        get { return gameObject; }
    }

    public static void ShowHeroChangeView(int cityId)
    {
        Instance.OpenPanel(typeof(HeroChangeViewPanel));
    }

    public static void ShowHeroXpItems()
    {
        Instance.OpenPanel(typeof(HeroXpItemsPanel));
    }

    public static void ShowHeroSpellPowerItems()
    {
        Instance.OpenPanel(typeof(HeroSpellPowerItemsPanel));
    }

    public static void ShowHeroCharacteristics(int cityId)
    {
        Instance.OpenPanel(typeof(HeroCharacteristicsPanel));
    }

    public static void ShowHeroSkillsCategoryPanel(int cityId)
    {
        Instance.OpenPanel(typeof(HeroSkillsCategoryPanel));
    }

    public bool IsAnyPanelVisible
    {
        get { return _opened.Count > 0; }
    }

    /// <summary>
    /// The scene shows under a dialog, not under a panel.
    /// </summary>
    public bool IsSceneVisible
    {
        get { return ActivePanel == null || ActivePanel is DynamicDialog; }
    }

    /// <summary>
    /// The open panel of that type, or null.
    /// </summary>
    public T GetPanel<T>() where T : DynamicPanel
    {
        return _opened.OfType<T>().FirstOrDefault();
    }

    private void Awake()
    {
        Instance = this;
        PanelsRoot = new GameObject("Panels").transform;
        PanelsRoot.SetParent(transform, false);
    }

    /// <summary>
    /// Opens the panel of that type, kept or resolved through IoCSetup, on top of the active one;
    /// the data tells it what to show.
    /// </summary>
    public DynamicPanel OpenPanel(Type type, PanelData data = null)
    {
        DynamicPanel panel;
        type = IoCSetup.ResolveType(type);
        if (!_panels.TryGetValue(type, out panel)) _panels[type] = panel = (DynamicPanel)IoCSetup.Resolve(type);
        panel.Data = data ?? new PanelData();
        if (PanelWillChange != null) PanelWillChange(panel is DynamicDialog);
        if (ActivePanel != null) ActivePanel.Visible = false;
        panel.IsCleaning = false;
        panel.InitializeResource();
        panel.Instance.transform.SetParent(PanelsRoot, false);
        panel.Visible = true;
        _opened.Remove(panel);
        _opened.Add(panel);
        Ngui.gui.OpenPanelsList.Remove(panel);
        Ngui.gui.OpenPanelsList.Add(panel);
        IsPanelOpening = true;
        Tweener(panel, control =>
        {
            IsPanelOpening = false;
            panel.Data.Set("OpenTweenDone", true);
        }).Show();
        if (PanelOpened != null) PanelOpened(panel);
        return panel;
    }

    /// <summary>
    /// Asks or warns with up to two answers, each with its action and text.
    /// </summary>
    public static void OpenAlertDialog(string caption, string text, Action yesAction, string yesText, Action noAction, string noText, bool closeButtonVisible)
    {
        var dialog = (AlertDialog)Instance.OpenPanel(typeof(AlertDialog));
        dialog.CaptionControl.Caption = caption;
        dialog.CaptionControl.CloseButtonVisible = closeButtonVisible;
        dialog.Text = text;
        dialog.YesAction = yesAction;
        dialog.YesText = yesText;
        dialog.NoAction = noAction;
        dialog.NoText = noText;
    }

    /// <summary>
    /// Tells that no more than maxUnits can go, with the OK button's text and the number in the
    /// format.
    /// </summary>
    public static void OpenNoMoreCountDialog(string text, string buttonOkText, string format, int maxUnits)
    {
        var dialog = (NoMoreCountDialog)Instance.OpenPanel(typeof(NoMoreCountDialog));
        dialog.Text = text;
        dialog.ButtonText = buttonOkText;
        dialog.Count = string.Format(format, maxUnits);
    }

    /// <summary>
    /// Closes the active panel, which ends its opening, and shows the one under it. A kept panel
    /// goes back to its resting offset once hidden.
    /// </summary>
    public static void Back()
    {
        var panel = Instance.ActivePanel;
        if (panel == null) return;
        if (Instance.PanelWillChange != null) Instance.PanelWillChange(Instance._opened.Count == 1);
        Instance._opened.Remove(panel);
        Ngui.gui.OpenPanelsList.Remove(panel);
        panel.IsCleaning = true;
        Instance.IsPanelOpening = false;
        if (!panel.DontCleanPanel) Instance._panels.Remove(panel.GetType());
        if (Instance.ActivePanel != null) Instance.ActivePanel.Visible = true;
        Instance.Tweener(panel, control =>
        {
            if (Instance._opened.Contains(panel)) return;
            panel.Visible = false;
            if (!panel.DontCleanPanel) panel.Clean();
            else panel.UIPanel.scrollPosition = Vector2.zero;
        }).Hide();
        if (Instance.PanelClosed != null) Instance.PanelClosed(panel);
    }

    /// <summary>
    /// The skin's tweener for the panel or dialog, or one that animates nothing when show tweens
    /// are off.
    /// </summary>
    private PanelTweener Tweener(DynamicPanel panel, Action<DynamicControl> done)
    {
        if (!EnableShowTween) return new PanelTweener(panel, done);
        return panel is DynamicDialog ? IoCSetup.Resolve<DialogTweener>(panel, done) : IoCSetup.Resolve<PanelTweener>(panel, done);
    }
}

/// <summary>
/// An item of the buildings store list.
/// </summary>
public class BuildingsStoreItem : DynamicControl
{
    public BuildingsStoreItem() : base("BuildingsStorePanel/BuildingsStoreItem")
    {
    }
}

/// <summary>
/// Tells the player that no more than a number can be chosen.
/// </summary>
public class NoMoreCountDialog : DynamicDialog
{
    private readonly Property<string> _textProperty = new Property<string>();
    private readonly Property<string> _buttonTextProperty = new Property<string>();
    private readonly Property<string> _countProperty = new Property<string>();

    public Property<string> TextProperty
    {
        get { return _textProperty; }
    }

    public string Text
    {
        get { return TextProperty.GetValue(); }
        set { TextProperty.SetValue(value); }
    }

    public Property<string> ButtonTextProperty
    {
        get { return _buttonTextProperty; }
    }

    public string ButtonText
    {
        get { return ButtonTextProperty.GetValue(); }
        set { ButtonTextProperty.SetValue(value); }
    }

    public Property<string> CountProperty
    {
        get { return _countProperty; }
    }

    public string Count
    {
        get { return CountProperty.GetValue(); }
        set { CountProperty.SetValue(value); }
    }
}

/// <summary>
/// Named values handed to a panel or control.
/// </summary>
public class PanelData
{
    private readonly Dictionary<string, object> _values = new Dictionary<string, object>();

    /// <summary>
    /// Set when a dialog closes with its positive answer.
    /// </summary>
    public bool DialogSuccessResult { get; set; }

    public void Set(string key, object value)
    {
        _values[key] = value;
    }

    public T Get<T>(string key)
    {
        return (T)_values[key];
    }

    public bool Contain(string key)
    {
        return _values.ContainsKey(key);
    }
}
