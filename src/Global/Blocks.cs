/*
 * Builds small interface blocks on DynamicControl: the daily login reward block and its dialog,
 * the about-game block and panel, and the mail input field. Each block exposes EZData string
 * properties that its prefab binds to, and fills them in CreateControls, which runs once the
 * instance exists, from CoreBase.Game.User, CoreBase.Params or Language. The panels add their
 * children in CreateControls, and protected virtual steps such as AddCaption, SetLabels,
 * CreateBackground, AddInfoBlock and UpdateBackgroundHeight let a subclass replace one step and
 * keep the rest. The mail field gets its base heights from a helper resolved through IoCSetup and
 * resizes its background each time its text changes.
 */
using System;
using EZData;
using UnityEngine;

/// <summary>
/// Today's reward for entering the game: its picture and its two bonuses, named from the items
/// of the day's reward.
/// </summary>
public class DailyLoginBonusBlock : DynamicControl
{
    private readonly Property<string> _firstBonusNameProperty = new Property<string>();
    private readonly Property<string> _secondBonusNameProperty = new Property<string>();

    public DailyLoginBonusBlock() : base("DailyLoginBonus/DailyLoginBonusBlock")
    {
    }

    public Property<string> FirstBonusNameProperty
    {
        get { return _firstBonusNameProperty; }
    }

    public string FirstBonusName
    {
        get { return FirstBonusNameProperty.GetValue(); }
        set { FirstBonusNameProperty.SetValue(value); }
    }

    public Property<string> SecondBonusNameProperty
    {
        get { return _secondBonusNameProperty; }
    }

    public string SecondBonusName
    {
        get { return SecondBonusNameProperty.GetValue(); }
        set { SecondBonusNameProperty.SetValue(value); }
    }

    protected override void CreateControls()
    {
        base.CreateControls();
        // The day's reward must hold at least two entries; only the first two are named here, and
        // any further entries are not shown by this block.
        var reward = CoreBase.Game.User.DailyBonusItems;
        FirstBonusName = Language.Items.Name[reward[0]];
        SecondBonusName = Language.Items.Name[reward[1]];
    }
}

/// <summary>
/// The dialog of the daily reward: its caption, then the reward block.
/// </summary>
public class DailyLoginBonusPanel : DynamicDialog
{
    protected override void CreateControls()
    {
        base.CreateControls();
        AddCaption();
        // The block is resolved through IoCSetup instead of being constructed directly, so the
        // container decides which block type is added.
        AddChild(IoCSetup.Resolve<DailyLoginBonusBlock>());
    }

    protected virtual void AddCaption()
    {
        AddChild(new DialogCaptionControl(Language.RewardForDailyEntranceToGame_Dialog.Win_Name));
    }
}

/// <summary>
/// The game's version and the player's id.
/// </summary>
public class AboutGameBlock : DynamicControl
{
    private readonly Property<string> _versionValueProperty = new Property<string>();
    private readonly Property<string> _userIdValueProperty = new Property<string>();

    public AboutGameBlock() : base("About/AboutGameBlock")
    {
    }

    public Property<string> VersionValueProperty
    {
        get { return _versionValueProperty; }
    }

    public string VersionValue
    {
        get { return VersionValueProperty.GetValue(); }
        set { VersionValueProperty.SetValue(value); }
    }

    public Property<string> UserIdValueProperty
    {
        get { return _userIdValueProperty; }
    }

    public string UserIdValue
    {
        get { return UserIdValueProperty.GetValue(); }
        set { UserIdValueProperty.SetValue(value); }
    }

    protected override void CreateControls()
    {
        base.CreateControls();
        SetLabels();
    }

    protected virtual void SetLabels()
    {
        VersionValue = CoreBase.Params.VersionValue;
        UserIdValue = CoreBase.Game.User.Id.ToString();
    }
}

public class AboutGamePanelContent : DynamicControl
{
    public AboutGamePanelContent() : base("About/AboutGamePanelContent")
    {
    }
}

/// <summary>
/// About the game: a background holding the information block.
/// </summary>
public class AboutGamePanel : CaptionPanel
{
    protected override void CreateControls()
    {
        base.CreateControls();
        Caption = Language.Menu_Dialog.AboutGame;
        // CreateBackground returns the background it added, so the info block becomes a child of
        // the background, not of the panel.
        AddInfoBlock(CreateBackground());
    }

    protected virtual DynamicControl CreateBackground()
    {
        return AddChild(new BackgroundControl());
    }

    protected virtual void AddInfoBlock(DynamicControl bg)
    {
        bg.AddChild(new AboutGameBlock());
    }
}

/// <summary>
/// The base heights of the mail field's background and input.
/// </summary>
public interface IMailInputFieldControlHelper
{
    int BackgroundBaseHeight();
    int InputFieldBaseHeight();
}

/// <summary>
/// The field a mail is written in: its label shows the text, at most LineCount lines, and the
/// background grows with the label from its base height.
/// </summary>
public class MailInputFieldControl : DynamicControl
{
    private readonly Property<string> _textProperty = new Property<string>();
    private IMailInputFieldControlHelper _helper;
    private UILabel _label;
    protected UIWidget _background;

    public MailInputFieldControl() : base("Mail/MailInputField")
    {
        // Subscribing in the constructor lets Text be set before creation; UpdateLabel returns
        // early until CreateControls finds the label, then CreateControls calls it once to show
        // the stored text.
        TextProperty.OnChange += UpdateLabel;
    }

    public virtual int LineCount
    {
        get { return 4; }
    }

    public int LabelHeight
    {
        // Reads _label, so it is only usable after CreateControls.
        get { return Mathf.RoundToInt(_label.printedSize.y); }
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

    protected override void CreateControls()
    {
        base.CreateControls();
        _helper = IoCSetup.Resolve<IMailInputFieldControlHelper>();
        _background = Instance.transform.Find("Background").GetComponent<UIWidget>();
        _label = Instance.transform.Find("Label").GetComponent<UILabel>();
        // The label starts at the helper's base input height and may show at most LineCount lines,
        // 4 unless a subclass overrides it.
        _label.height = _helper.InputFieldBaseHeight();
        _label.maxLineCount = LineCount;
        UpdateLabel();
    }

    protected virtual void UpdateBackgroundHeight()
    {
        // The background takes the larger of its base height and the printed label height plus 30:
        // with a base of 100, a printed 90 gives 120, and a printed 50 keeps 100.
        _background.height = Math.Max(_helper.BackgroundBaseHeight(), LabelHeight + 30);
    }

    private void UpdateLabel()
    {
        if (_label == null) return;
        _label.text = Text;
        UpdateBackgroundHeight();
    }
}
