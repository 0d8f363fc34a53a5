using System;
using UnityEngine;

/// <summary>
/// Shows and hides a panel for PanelManager: FireDone tells it the panel has finished. A skin
/// animates it; with no animation the panel is done at once.
/// </summary>
public class PanelTweener
{
    private readonly Action<DynamicControl> _action;

    public PanelTweener(DynamicPanel panel, Action<DynamicControl> action)
    {
        Panel = panel;
        _action = action;
    }

    public float Duration { get; set; }

    public DynamicPanel Panel { get; private set; }

    public DynamicControl Control
    {
        get { return Panel; }
    }

    public UIPanel UIPanel
    {
        get { return Control.UIPanel; }
    }

    public void Show()
    {
        if (!ShowInternal()) FireDone();
    }

    public void Hide()
    {
        if (!HideInternal()) FireDone();
    }

    /// <summary>
    /// Starts the showing; false where there is nothing to wait for.
    /// </summary>
    protected virtual bool ShowInternal()
    {
        return false;
    }

    /// <summary>
    /// Stops a showing still under way and starts the hiding; false where there is nothing to
    /// wait for.
    /// </summary>
    protected virtual bool HideInternal()
    {
        Stop();
        return false;
    }

    public virtual void Stop()
    {
    }

    protected void FireDone()
    {
        if (_action != null) _action(Control);
    }
}

/// <summary>
/// Shows and hides a dialog for PanelManager.
/// </summary>
public class DialogTweener : PanelTweener
{
    public DialogTweener(DynamicDialog dialog, Action<DynamicControl> action) : base(dialog, action)
    {
    }
}

/// <summary>
/// Tweens a panel's scroll position.
/// </summary>
public class TweenScrollPosition : UITweener
{
    public Vector2 from;
    public Vector2 to;

    public static TweenScrollPosition Begin(GameObject go, float duration, Vector2 position)
    {
        var tween = go.GetComponent<TweenScrollPosition>() ?? go.AddComponent<TweenScrollPosition>();
        tween.from = go.GetComponent<UIPanel>().scrollPosition;
        tween.to = position;
        tween.duration = duration;
        tween.tweenFactor = 0;
        tween.PlayForward();
        return tween;
    }

    protected override void OnUpdate(float factor)
    {
        GetComponent<UIPanel>().scrollPosition = from + (to - from) * factor;
    }
}
