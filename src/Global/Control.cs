using System.Collections;
using System.Collections.Generic;
using System.Linq;
using EZData;
using UnityEngine;

/// <summary>
/// The base of the game's controls: a data context with a visibility that its view follows.
/// A new control is visible.
/// </summary>
public class Control : Context
{
    private readonly Property<bool> _visibleProperty = new Property<bool>();

    public Control()
    {
        _visibleProperty.SetValue(true);
    }

    public Property<bool> VisibleProperty
    {
        get { return _visibleProperty; }
    }

    public virtual bool Visible
    {
        get { return VisibleProperty.GetValue(); }
        set { VisibleProperty.SetValue(value); }
    }

    public virtual void Init()
    {
    }
}

public enum LayoutType
{
    Vertical,
    Horizontal,
}

/// <summary>
/// A size or a position on the map: X, Y and Z.
/// </summary>
public class Point
{
    public int X;
    public int Y;
    public int Z;

    public Point(int x, int y, int z = 0)
    {
        X = x;
        Y = y;
        Z = z;
    }

    public float DistanceTo(Point other)
    {
        return Mathf.Sqrt((X - other.X) * (X - other.X) + (Y - other.Y) * (Y - other.Y));
    }
}

/// <summary>
/// A control whose view is a prefab. Its Instance is the prefab, as PoolManager preloaded it or
/// through Resources.Load, copied into the scene, or a blank GameObject named after the control
/// where it has no prefab; its root widget holds its rect and its data context is the control.
/// CreateControls builds the content when the instance is created; children are laid out one
/// after another, down or across, by Update.
/// </summary>
public class DynamicControl : Control
{
    private readonly string _prefabName;
    private readonly List<DynamicControl> _childs = new List<DynamicControl>();
    private readonly Dictionary<Property<Texture2D>, string> _images = new Dictionary<Property<Texture2D>, string>();
    protected LayoutType _layoutType = LayoutType.Vertical;

    public DynamicControl(string prefabName = null)
    {
        _prefabName = prefabName;
    }

    public GameObject Instance { get; private set; }

    public DynamicControl Parent { get; private set; }

    public UIWidget UIWidget { get; private set; }

    /// <summary>
    /// The panel of the control's instance, where it is one.
    /// </summary>
    public UIPanel UIPanel
    {
        get { return Instance.GetComponent<UIPanel>(); }
    }

    /// <summary>
    /// Whether the control's width and height follow its content.
    /// </summary>
    public bool IsFlexibleWidth { get; set; }
    public bool IsFlexibleHeight { get; set; }

    public int ChildCount
    {
        get { return _childs.Count; }
    }

    /// <summary>
    /// The panel that holds the control, or the control itself where it is one.
    /// </summary>
    public DynamicPanel ParentPanel
    {
        get
        {
            var control = this;
            while (control != null && !(control is DynamicPanel)) control = control.Parent;
            return (DynamicPanel)control;
        }
    }

    /// <summary>
    /// Whether the panel that holds the control is closing.
    /// </summary>
    public bool IsPanelCleaning
    {
        get { return ParentPanel != null && ParentPanel.IsCleaning; }
    }

    /// <summary>
    /// A control placed by hand, which the layout passes over.
    /// </summary>
    public bool ExcludeFromLayout { get; set; }

    /// <summary>
    /// Hidden for a while without changing Visible, as when its panel is covered.
    /// </summary>
    public bool WeakVisible { get; private set; } = true;

    public virtual void SetWeakVisible(bool visible)
    {
        WeakVisible = visible;
        if (Instance) Instance.SetActive(Visible && visible);
    }

    public void SetRect(int width, int height)
    {
        UIWidget.width = width;
        UIWidget.height = height;
        RectChanged();
    }

    /// <summary>
    /// Whether the control has its instance.
    /// </summary>
    public bool IsCreated
    {
        get { return Instance; }
    }

    public virtual Transform ContentTransform
    {
        get { return Instance.transform; }
    }

    /// <summary>
    /// The Resources folder of the prefab.
    /// </summary>
    protected virtual string PrefabFolder
    {
        get { return "GUI/Dynamics/Controls/"; }
    }

    public override bool Visible
    {
        get { return base.Visible; }
        set
        {
            base.Visible = value;
            if (Instance) Instance.SetActive(value);
        }
    }

    /// <summary>
    /// The widget's size for a control with no children; else the children's sizes, their heights
    /// summed and the widest width, or across for a horizontal layout. Hidden children take no room.
    /// </summary>
    public virtual Point PreferableSize
    {
        get
        {
            if (_childs.Count == 0) return UIWidget == null ? new Point(0, 0) : new Point(UIWidget.width, UIWidget.height);
            var size = new Point(0, 0);
            foreach (var child in _childs)
            {
                if (!child.Visible) continue;
                var childSize = child.PreferableSize;
                size.X = _layoutType == LayoutType.Horizontal ? size.X + childSize.X : Mathf.Max(size.X, childSize.X);
                size.Y = _layoutType == LayoutType.Horizontal ? Mathf.Max(size.Y, childSize.Y) : size.Y + childSize.Y;
            }
            return size;
        }
    }

    public override void Init()
    {
        InitializeResource();
    }

    /// <summary>
    /// Creates the instance and the content once.
    /// </summary>
    public void InitializeResource()
    {
        if (Instance) return;
        var path = PrefabFolder + _prefabName;
        Instance = _prefabName == null ? new GameObject(GetType().Name)
            : Object.Instantiate(PoolManager.Instance.GetResource<GameObject>(path) ?? Resources.Load<GameObject>(path));
        Instance.SetActive(Visible);
        UIWidget = Instance.GetComponent<UIWidget>() ?? Instance.AddComponent<UIWidget>();
        (Instance.GetComponent<NguiDataContext>() ?? Instance.AddComponent<NguiDataContext>()).Context = this;
        Instance.AddComponent<DynamicControlFrames>().Control = this;
        foreach (var child in _childs) Attach(child);
        CreateControls();
        UpdateData();
        Update();
    }

    protected virtual void CreateControls()
    {
    }

    /// <summary>
    /// Shows the control's data; called once the control is created, and where its data changes.
    /// </summary>
    protected virtual void UpdateData()
    {
    }

    /// <summary>
    /// Called each frame while the instance is active, and after every Update.
    /// </summary>
    protected virtual void FrameUpdate()
    {
    }

    protected virtual void FrameLateUpdate()
    {
    }

    internal void RunFrame(bool late)
    {
        if (late) FrameLateUpdate();
        else FrameUpdate();
    }

    /// <summary>
    /// Loads the texture at the path from the bundles into the property.
    /// </summary>
    protected void SetImage(Property<Texture2D> property, string path, bool async = true)
    {
        _images[property] = path;
        Bundles.Textures.Load(new LoadWaiter<Texture2D> { sender = this, Callback = property.SetValue }, path, async, 0);
    }

    /// <summary>
    /// Clears the textures SetImage loaded and unloads them.
    /// </summary>
    protected void CleanTextures()
    {
        foreach (var image in _images)
        {
            image.Key.SetValue(null);
            Bundles.Textures.UnloadAsset(image.Value);
        }
        _images.Clear();
    }

    /// <summary>
    /// Loads the texture at the path from Resources into the property, at once or, async, on a
    /// later frame; no path clears it.
    /// </summary>
    protected void SetImageFromResource(Property<Texture2D> property, string path, bool cache = false, bool async = false)
    {
        if (async) CoreBase.Instance.StartCoroutine(LoadFromResource(property, path));
        else property.SetValue(path == null ? null : Resources.Load<Texture2D>(path));
    }

    private static IEnumerator LoadFromResource(Property<Texture2D> property, string path)
    {
        var request = Resources.LoadAsync<Texture2D>(path);
        yield return request;
        property.SetValue((Texture2D)request.asset);
    }

    /// <summary>
    /// Adds the child; it is created with this control, or at once where this one exists.
    /// </summary>
    public void AddChild(DynamicControl child)
    {
        child.Parent = this;
        _childs.Add(child);
        if (Instance) Attach(child);
    }

    private void Attach(DynamicControl child)
    {
        child.InitializeResource();
        child.Instance.transform.SetParent(ContentTransform, false);
    }

    public T AddChild<T>(T child) where T : DynamicControl
    {
        AddChild((DynamicControl)child);
        return child;
    }

    public T AddChild<T>() where T : DynamicControl
    {
        return AddChild(IoCSetup.Resolve<T>());
    }

    public void RemoveChild(DynamicControl child)
    {
        if (!_childs.Remove(child)) return;
        child.Parent = null;
        if (child.Instance) child.Instance.transform.SetParent(null, false);
    }

    public DynamicControl GetChild(int index)
    {
        return _childs[index];
    }

    public List<T> GetChilds<T>() where T : DynamicControl
    {
        return _childs.OfType<T>().ToList();
    }

    /// <summary>
    /// Places the instance and, where width and height are not negative, sizes its widget; with
    /// updateControls the content is laid out again.
    /// </summary>
    public void SetPositionAndRect(int x, int y, int width, int height, bool updateControls)
    {
        Instance.transform.localPosition = new Vector3(x, y);
        if (width >= 0) UIWidget.width = width;
        if (height >= 0) UIWidget.height = height;
        RectChanged();
        if (updateControls) Update();
    }

    /// <summary>
    /// Called when the control's rect has been set.
    /// </summary>
    protected virtual void RectChanged()
    {
    }

    /// <summary>
    /// Updates the children, then places the visible ones one after another from the top left,
    /// each in a rect of its preferable size.
    /// </summary>
    public virtual void Update()
    {
        UpdateControls();
        var offset = 0;
        foreach (var child in _childs)
        {
            if (!child.Visible || !child.Instance || child.ExcludeFromLayout) continue;
            var size = child.PreferableSize;
            var horizontal = _layoutType == LayoutType.Horizontal;
            child.SetPositionAndRect(horizontal ? offset : 0, horizontal ? 0 : -offset, size.X, size.Y, false);
            offset += horizontal ? size.X : size.Y;
        }
    }

    protected virtual void UpdateControls()
    {
        foreach (var child in _childs) child.Update();
    }

    /// <summary>
    /// Parks the instance under the pool's root.
    /// </summary>
    public virtual void Pooled()
    {
        Instance.transform.SetParent(PoolManager.Instance.Root, false);
    }

    /// <summary>
    /// Shows the instance again as the control's visibility says, when it leaves the pool.
    /// </summary>
    public virtual void Unpooled()
    {
        Instance.SetActive(Visible);
    }

    /// <summary>
    /// Destroys the content and the instance; the control can be created again.
    /// </summary>
    public virtual void Clean()
    {
        foreach (var child in _childs) child.Clean();
        _childs.Clear();
        if (Instance) Object.Destroy(Instance);
        Instance = null;
    }
}

/// <summary>
/// Hands a control's instance its frames.
/// </summary>
public class DynamicControlFrames : MonoBehaviour
{
    public DynamicControl Control;

    private void Update()
    {
        Control.RunFrame(false);
    }

    private void LateUpdate()
    {
        Control.RunFrame(true);
    }
}
