using System;
using System.Collections;
using System.Collections.Generic;
using Data;
using UnityEngine;

/// <summary>
/// Turns the player's touches into map gestures: one finger dragging scrolls (the world delta
/// under the finger, then the screen delta), two fingers pinch to zoom (the size factor), and a
/// finger lifted where it touched down is a click at that screen point.
/// </summary>
public class InputController_v2 : MonoBehaviour
{
    public event Action<Vector3, Vector3> ScrollEvent;
    public event Action<float> ZoomEvent;
    public event Action<Vector3> ClickEvent;

    private bool _moved;

    private void Update()
    {
        if (Input.touchCount == 1)
        {
            var touch = Input.GetTouch(0);
            if (touch.phase == TouchPhase.Began) _moved = false;
            if (touch.phase == TouchPhase.Moved && ScrollEvent != null)
            {
                _moved = true;
                var camera = Camera.main;
                ScrollEvent(camera.ScreenToWorldPoint(touch.position) - camera.ScreenToWorldPoint(touch.position - touch.deltaPosition), touch.deltaPosition);
            }
            if (touch.phase == TouchPhase.Ended && !_moved && ClickEvent != null) ClickEvent(touch.position);
        }
        else if (Input.touchCount == 2)
        {
            _moved = true;
            var first = Input.GetTouch(0);
            var second = Input.GetTouch(1);
            var distance = (first.position - second.position).magnitude;
            var previous = (first.position - first.deltaPosition - second.position + second.deltaPosition).magnitude;
            if (distance > 0 && ZoomEvent != null) ZoomEvent(previous / distance);
        }
    }
}

/// <summary>
/// The camera rig: the helper's object is the point the camera looks at, and the camera sits
/// CameraDistance behind it along the rig's tilt.
/// </summary>
public class CameraHelper : MonoBehaviour
{
    public Camera TargetCamera;

    public static CameraHelper Instance { get; private set; }

    public Vector3 position
    {
        get { return transform.position; }
    }

    public float OrthographicSize
    {
        get { return TargetCamera.orthographicSize; }
        set { TargetCamera.orthographicSize = value; }
    }

    public float CameraDistance
    {
        get { return -TargetCamera.transform.localPosition.z; }
        set { TargetCamera.transform.localPosition = new Vector3(0, 0, -value); }
    }

    private void Awake()
    {
        Instance = this;
    }

    public void SetPosition(Vector3 target)
    {
        transform.position = target;
    }

    public void SetAngle(float angle)
    {
        transform.localRotation = Quaternion.Euler(angle, 0, 0);
    }

    public void SetOrthographic(bool orthographic)
    {
        TargetCamera.orthographic = orthographic;
    }
}

/// <summary>
/// An object of the map that a tap reaches; Clicked tells who listens.
/// </summary>
public class InteractiveMapObject : MonoBehaviour
{
    public event Action Clicked;

    public virtual void OnClick()
    {
        if (Clicked != null) Clicked();
    }
}

/// <summary>
/// A kingdom on the map: the icon of its wonder and its label, whose additional info follows the
/// map's AdditionalInfovisible. Clear takes down every view's label.
/// </summary>
public class KingdomsInfoView : MonoBehaviour
{
    private static readonly List<KingdomsInfoView> Views = new List<KingdomsInfoView>();

    public SpriteRenderer Texture;
    public KingdomUILabel Label;
    private bool _additionalInfoVisible;

    public void Init(KingdomData data)
    {
        Views.Add(this);
        var icon = KingdomsView.Instance.preloadedTextures[DataHelper.GetWonderById(data.WonderType).WonderMapIcon];
        Texture.sprite = Sprite.Create(icon, new Rect(0, 0, icon.width, icon.height), new Vector2(0.5f, 0.5f), 2048);
        Label.Init(data);
    }

    private void Update()
    {
        if (KingdomsView.Instance.AdditionalInfovisible == _additionalInfoVisible) return;
        _additionalInfoVisible = KingdomsView.Instance.AdditionalInfovisible;
        Label.SetAdditionalInfoVisible(_additionalInfoVisible);
    }

    public static void Clear()
    {
        foreach (var view in Views)
        {
            if (view) view.Label.Deinit();
        }
        Views.Clear();
    }
}

/// <summary>
/// The arrow from the player's kingdom to the kingdom it competes with: it starts at the first
/// point, turns towards the second and is as long as the way between them.
/// </summary>
public class KingdomsCompetitionArrowEffect : MonoBehaviour
{
    public bool SetArrow(Vector3 from, Vector3 to)
    {
        var way = to - from;
        if (way.magnitude < 0.001f) return false;
        transform.position = from;
        transform.localRotation = Quaternion.Euler(0, 0, Mathf.Atan2(way.y, way.x) * Mathf.Rad2Deg);
        transform.localScale = new Vector3(way.magnitude, 1, 1);
        return true;
    }
}

public enum GUILocationType
{
    City,
    Kingdom,
    Kingdoms,
}

/// <summary>
/// Switches between the map views behind the change-screen animation: the view that is left is
/// deactivated, the new one activated; a view that hides the clouds itself closes the animation
/// when it is ready. ViewChanged follows each switch.
/// </summary>
public class ViewSwitcher : MonoBehaviour
{
    public static event Action ViewChanged;

    public static ViewSwitcher Instance { get; private set; }

    public MapView CurrentView { get; private set; }

    public GUILocationType CurrentViewType
    {
        get { return CurrentView is KingdomsView ? GUILocationType.Kingdoms : CurrentView is KingdomView_v2 ? GUILocationType.Kingdom : GUILocationType.City; }
    }

    public bool ChangeScreenVisible { get; private set; }

    private void Awake()
    {
        Instance = this;
    }

    public IEnumerator SwitchView(MapView view)
    {
        ChangeScreenVisible = true;
        if (CurrentView != null) yield return CurrentView.ChangeActiveState(false);
        CurrentView = view;
        view.Init();
        yield return view.ChangeActiveState(true);
        if (view.HideClouds) yield return CloseChangeScreenAnimation();
        if (ViewChanged != null) ViewChanged();
    }

    public IEnumerator CloseChangeScreenAnimation()
    {
        ChangeScreenVisible = false;
        yield break;
    }
}

/// <summary>
/// The view of one kingdom: the map point it looks at, and the half size of the view in map
/// cells. PositionChanged tells each new point.
/// </summary>
public class KingdomView_v2 : MapView
{
    public int CurrentKingdomId;
    public Vector2 ViewHalfSize = new Vector2(10, 6);

    public event Action<Point> PositionChanged;

    public static KingdomView_v2 Instance { get; private set; }

    public Point CurrentPoint { get; private set; }

    public void LookAt(Point point)
    {
        CurrentPoint = point;
        if (PositionChanged != null) PositionChanged(point);
    }

    /// <summary>
    /// Where the point lies in the view: 0 at the centre, -1 and 1 at the edges.
    /// </summary>
    public Vector2 GetCoords(Point point)
    {
        return new Vector2((point.X - CurrentPoint.X) / ViewHalfSize.x, (point.Y - CurrentPoint.Y) / ViewHalfSize.y);
    }

    private void Awake()
    {
        Instance = this;
    }
}

/// <summary>
/// The label over a kingdom: its id and its king's name. The tween fades its additional info in
/// and out over the tween target's alpha.
/// </summary>
public class KingdomUILabel : MonoBehaviour
{
    public UILabel KingdomId;
    public UILabel KingName;
    public UITweener Tween;
    public UIWidget TweenTarget;

    public virtual void Init(KingdomData data)
    {
        if (string.IsNullOrEmpty(data.KingName)) SetEmptyOwner();
        else KingName.text = data.KingName;
    }

    public virtual void Deinit()
    {
        gameObject.SetActive(false);
    }

    /// <summary>
    /// Plays the tween towards showing or hiding the additional info, and ends in that state.
    /// </summary>
    public void SetAdditionalInfoVisible(bool visible)
    {
        Tween.onFinished = new List<EventDelegate> { new EventDelegate(() => SetAdditionalInfoVisibleForce(visible)) };
        Tween.Play(visible);
    }

    /// <summary>
    /// Shows or hides the additional info at once, without the tween.
    /// </summary>
    public virtual void SetAdditionalInfoVisibleForce(bool visible)
    {
        Tween.enabled = false;
        Tween.tweenFactor = visible ? 1 : 0;
    }

    protected virtual void SetEmptyOwner()
    {
        KingName.text = string.Empty;
    }
}

public class CompetitionInfoPanel : DynamicPanel
{
}
