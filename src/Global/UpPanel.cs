using System.Collections;
using Data;
using EZData;
using UnityEngine;

/// <summary>
/// The top panel of the HUD. It shows the map point the kingdom view looks at and, at a distance
/// from the player's city, how far the city is and an arrow towards it; on the kingdoms map it can
/// show the resource panel while a full-screen panel is open over it. It slides to its hide
/// position when its full state is hidden.
/// </summary>
public class UpPanel : DynamicControl
{
    private readonly Property<bool> _isFullscreenProperty = new Property<bool>();
    private readonly Property<bool> _kingdomsViewResPanelEnableProperty = new Property<bool>();
    private readonly Property<string> _currentPositionProperty = new Property<string>();
    private readonly Property<GameObject> _distanceGameObjectProperty = new Property<GameObject>();
    private readonly Property<bool> _distanceVisibleProperty = new Property<bool>();
    private readonly Property<string> _distanceLabelProperty = new Property<string>();
    private readonly Property<bool> _fullStateVisibleProperty = new Property<bool>();
    private Coroutine _hideDistance;

    public UpPanel() : base("UpPanel")
    {
        FullStateVisible = true;
    }

    public Property<bool> IsFullscreenProperty
    {
        get { return _isFullscreenProperty; }
    }

    public bool IsFullscreen
    {
        get { return IsFullscreenProperty.GetValue(); }
        set { IsFullscreenProperty.SetValue(value); }
    }

    public Property<bool> KingdomsViewResPanelEnableProperty
    {
        get { return _kingdomsViewResPanelEnableProperty; }
    }

    public bool KingdomsViewResPanelEnable
    {
        get { return KingdomsViewResPanelEnableProperty.GetValue(); }
        set { KingdomsViewResPanelEnableProperty.SetValue(value); }
    }

    public Property<string> CurrentPositionProperty
    {
        get { return _currentPositionProperty; }
    }

    public string CurrentPosition
    {
        get { return CurrentPositionProperty.GetValue(); }
        set { CurrentPositionProperty.SetValue(value); }
    }

    public Property<GameObject> DistanceGameObjectProperty
    {
        get { return _distanceGameObjectProperty; }
    }

    public GameObject DistanceGameObject
    {
        get { return DistanceGameObjectProperty.GetValue(); }
        set { DistanceGameObjectProperty.SetValue(value); }
    }

    public Property<bool> DistanceVisibleProperty
    {
        get { return _distanceVisibleProperty; }
    }

    public bool DistanceVisible
    {
        get { return DistanceVisibleProperty.GetValue(); }
        set { DistanceVisibleProperty.SetValue(value); }
    }

    public Property<string> DistanceLabelProperty
    {
        get { return _distanceLabelProperty; }
    }

    public string DistanceLabel
    {
        get { return DistanceLabelProperty.GetValue(); }
        set { DistanceLabelProperty.SetValue(value); }
    }

    public Property<bool> FullStateVisibleProperty
    {
        get { return _fullStateVisibleProperty; }
    }

    public bool FullStateVisible
    {
        get { return FullStateVisibleProperty.GetValue(); }
        set { FullStateVisibleProperty.SetValue(value); }
    }

    /// <summary>
    /// The map point of the player's city.
    /// </summary>
    public static Point GetCityPoint()
    {
        var city = CoreBase.Game.User.CurrentCity;
        return city == null ? null : city.Point;
    }

    public override void Init()
    {
        base.Init();
        FullStateVisibleProperty.OnChange += () => Instance.transform.localPosition = FullStateVisible ? Vector3.zero : GetHidePosition();
        PanelManager.Instance.PanelOpened += control => PanelsChanged();
        PanelManager.Instance.PanelClosed += control => PanelsChanged();
        ViewSwitcher.ViewChanged += UpdateOutdoorPosition;
    }

    /// <summary>
    /// Shows the distance widget, or fades it out.
    /// </summary>
    public void UpdateVisible(bool visible)
    {
        if (DistanceGameObject != null) DistanceGameObject.GetComponent<UIWidget>().alpha = visible ? 1 : 0;
    }

    public void HideDistance()
    {
        DistanceVisible = false;
    }

    protected virtual Vector3 GetHidePosition()
    {
        return new Vector3(0, 100, 0);
    }

    /// <summary>
    /// Home is visible while its view coordinates lie inside the view, from -1 to 1 on each axis.
    /// </summary>
    protected virtual bool IsHomeVisible(Vector2 globalCityPoint)
    {
        return Mathf.Abs(globalCityPoint.x) < 1f && Mathf.Abs(globalCityPoint.y) < 1f;
    }

    /// <summary>
    /// Hides the distance block again two seconds after it was shown.
    /// </summary>
    protected virtual void RunHideDistanceAnimation()
    {
        if (_hideDistance != null) CoreBase.Instance.StopCoroutine(_hideDistance);
        _hideDistance = CoreBase.Instance.StartCoroutine(HideDistanceAfterDelay());
    }

    private IEnumerator HideDistanceAfterDelay()
    {
        yield return new WaitForSeconds(2f);
        HideDistance();
        _hideDistance = null;
    }

    protected virtual string GetCurrentPosition(Point position)
    {
        return "x: " + position.X + " y: " + position.Y;
    }

    /// <summary>
    /// Follows the kingdom view's position while it is the current view.
    /// </summary>
    protected virtual void UpdateOutdoorPosition()
    {
        if (KingdomView_v2.Instance == null) return;
        KingdomView_v2.Instance.PositionChanged -= Instance_PositionChanged;
        if (ViewSwitcher.Instance.CurrentViewType == GUILocationType.Kingdom) KingdomView_v2.Instance.PositionChanged += Instance_PositionChanged;
    }

    /// <summary>
    /// A panel over the whole scene puts the top panel in its full-screen state, then UpdateState
    /// shows it for that.
    /// </summary>
    private void PanelsChanged()
    {
        IsFullscreen = PanelManager.Instance.IsAnyPanelVisible && !PanelManager.Instance.IsSceneVisible;
        UpdateState();
    }

    /// <summary>
    /// The full state shows unless asked to leave full screen.
    /// </summary>
    protected virtual void UpdateState(bool disableFullscreen = false)
    {
        FullStateVisible = !disableFullscreen;
    }

    protected virtual void Instance_PositionChanged(Point position)
    {
        CurrentPosition = GetCurrentPosition(position);
    }
}
