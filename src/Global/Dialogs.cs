using System;
using EZData;
using UnityEngine;

/// <summary>
/// The caption at the top of a dialog, as wide as given (or as its widget), with a close button
/// that runs the close action, or goes back.
/// </summary>
public class DialogCaptionControl : DynamicControl
{
    private readonly Property<string> _captionProperty = new Property<string>();
    private readonly Property<bool> _closeButtonVisibleProperty = new Property<bool>();
    private readonly Action _closeAction;
    private readonly int _width;

    public DialogCaptionControl(string caption = null, Action closeAction = null, int width = 0) : base("DialogCaption")
    {
        Caption = caption;
        CloseButtonVisible = true;
        _closeAction = closeAction;
        _width = width;
    }

    public Property<string> CaptionProperty
    {
        get { return _captionProperty; }
    }

    public string Caption
    {
        get { return CaptionProperty.GetValue(); }
        set { CaptionProperty.SetValue(value); }
    }

    public Property<bool> CloseButtonVisibleProperty
    {
        get { return _closeButtonVisibleProperty; }
    }

    public bool CloseButtonVisible
    {
        get { return CloseButtonVisibleProperty.GetValue(); }
        set { CloseButtonVisibleProperty.SetValue(value); }
    }

    public override Point PreferableSize
    {
        get
        {
            var size = base.PreferableSize;
            return _width > 0 ? new Point(_width, size.Y) : size;
        }
    }

    public void CloseClick()
    {
        (_closeAction ?? PanelManager.Back)();
    }
}

/// <summary>
/// A question or a warning with up to two answers; each answer runs its action.
/// </summary>
public class AlertDialog : DynamicDialog
{
    private readonly Property<string> _textProperty = new Property<string>();
    private readonly Property<string> _yesTextProperty = new Property<string>();
    private readonly Property<string> _noTextProperty = new Property<string>();

    public DialogCaptionControl CaptionControl { get; private set; }
    public Action YesAction { get; set; }
    public Action NoAction { get; set; }

    public Property<string> TextProperty
    {
        get { return _textProperty; }
    }

    public string Text
    {
        get { return TextProperty.GetValue(); }
        set { TextProperty.SetValue(value); }
    }

    public Property<string> YesTextProperty
    {
        get { return _yesTextProperty; }
    }

    public string YesText
    {
        get { return YesTextProperty.GetValue(); }
        set { YesTextProperty.SetValue(value); }
    }

    public Property<string> NoTextProperty
    {
        get { return _noTextProperty; }
    }

    public string NoText
    {
        get { return NoTextProperty.GetValue(); }
        set { NoTextProperty.SetValue(value); }
    }

    protected override void CreateControls()
    {
        base.CreateControls();
        CaptionControl = AddChild(new DialogCaptionControl());
        AddChild(new DynamicControl("AlertDialogContent"));
    }

    public void YesClick()
    {
        Data.DialogSuccessResult = true;
        if (YesAction != null) YesAction();
    }

    public void NoClick()
    {
        if (NoAction != null) NoAction();
    }
}

/// <summary>
/// Tells that the hero has reached the top level and takes no more experience.
/// </summary>
public class HeroAddExpAlertDialog : AlertDialog
{
    protected override void CreateControls()
    {
        base.CreateControls();
        CaptionControl.Caption = Language.Message.Attention;
        Text = Language.PalaceWarrior_Dialog.HeroReachMaxLevel;
    }
}

/// <summary>
/// Tells that the hero's energy is full.
/// </summary>
public class HeroFillEnergyAlertDialog : AlertDialog
{
    protected override void CreateControls()
    {
        base.CreateControls();
        CaptionControl.Caption = Language.Message.Attention;
        Text = Language.PalaceWarrior_Dialog.HeroHaveMaxEnergy;
    }
}

/// <summary>
/// A hint shown over the HUD: a target that is clicked runs its action, which may show the hint
/// with a text (SetData with "text"); the hint hides after its time.
/// </summary>
public class HintControl : DynamicControl
{
    private readonly Property<string> _textProperty = new Property<string>();
    private readonly GameObject _root;
    private float _showTime;
    private Coroutine _hide;

    public HintControl(GameObject root) : base("Hint")
    {
        _root = root;
        Visible = false;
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

    public void RegisterTarget(GameObject target, GameObject anchor, Context owner, Action click, Action hide, float showTime, int offsetX, int offsetY)
    {
        if (target == null) return;
        _showTime = showTime;
        (target.GetComponent<HintTarget>() ?? target.AddComponent<HintTarget>()).Clicked = click;
    }

    public void SetData(PanelData data)
    {
        InitializeResource();
        Instance.transform.SetParent(_root.transform, false);
        Text = data.Get<string>("text");
        Visible = true;
        if (_hide != null) CoreBase.Instance.StopCoroutine(_hide);
        _hide = CoreBase.Instance.StartCoroutine(HideAfter(_showTime));
    }

    private System.Collections.IEnumerator HideAfter(float time)
    {
        yield return new WaitForSeconds(time);
        Visible = false;
    }
}

/// <summary>
/// What a click on a hint's target does.
/// </summary>
public class HintTarget : MonoBehaviour
{
    public Action Clicked;

    private void OnClick()
    {
        if (Clicked != null) Clicked();
    }
}

/// <summary>
/// A tween that waits out its duration, then plays the object's animation.
/// </summary>
public class TweenAnimationDelay : UITweener
{
    protected override void OnUpdate(float factor)
    {
        var animation = GetComponent<Animation>();
        if (factor >= 1 && animation != null)
        {
            foreach (AnimationState state in animation)
            {
                animation.Play(state.name);
                break;
            }
        }
    }
}
