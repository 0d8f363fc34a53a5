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

    protected override string PrefabFolder
    {
        get { return "GUI/Dynamics/Panels/"; }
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
/// A panel with a caption control at its top.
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
        CaptionControl = AddChild(IoCSetup.Resolve<PanelCaptionControl>());
    }
}

public class PanelCaptionControl : DynamicControl
{
    private readonly Property<string> _textProperty = new Property<string>();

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
}

/// <summary>
/// Shows the panels: the one opened last is the active one; Back closes it and shows the one
/// under it again. PanelWillChange tells beforehand whether the scene will be visible, with no
/// panel open; PanelOpened and PanelClosed follow.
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

    public bool IsAnyPanelVisible
    {
        get { return _opened.Count > 0; }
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
    /// Opens the panel of that type, kept or resolved through IoCSetup, on top of the active one.
    /// </summary>
    public DynamicPanel OpenPanel(Type type)
    {
        DynamicPanel panel;
        type = IoCSetup.ResolveType(type);
        if (!_panels.TryGetValue(type, out panel)) _panels[type] = panel = (DynamicPanel)IoCSetup.Resolve(type);
        if (PanelWillChange != null) PanelWillChange(false);
        if (ActivePanel != null) ActivePanel.Visible = false;
        panel.InitializeResource();
        panel.Instance.transform.SetParent(PanelsRoot, false);
        panel.Visible = true;
        _opened.Remove(panel);
        _opened.Add(panel);
        Ngui.gui.OpenPanelsList.Add(panel);
        if (PanelOpened != null) PanelOpened(panel);
        return panel;
    }

    /// <summary>
    /// Closes the active panel and shows the one under it.
    /// </summary>
    public static void Back()
    {
        var panel = Instance.ActivePanel;
        if (panel == null) return;
        if (Instance.PanelWillChange != null) Instance.PanelWillChange(Instance._opened.Count == 1);
        Instance._opened.Remove(panel);
        Ngui.gui.OpenPanelsList.Remove(panel);
        panel.Visible = false;
        if (!panel.DontCleanPanel)
        {
            panel.Clean();
            Instance._panels.Remove(panel.GetType());
        }
        if (Instance.ActivePanel != null) Instance.ActivePanel.Visible = true;
        if (Instance.PanelClosed != null) Instance.PanelClosed(panel);
    }
}

/// <summary>
/// The caption at the top of a dialog.
/// </summary>
public class DialogCaptionControl : DynamicControl
{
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
