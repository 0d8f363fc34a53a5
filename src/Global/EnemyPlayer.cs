/*
 * Builds the views of another player from a UserStatistic stored in panel data under
 * "userStatistic": a tabbed panel with a statistics tab, a hero tab and a mail tab. A click on a
 * piece of the hero's gear opens an armor details panel, which keeps the ArmorData under "armor";
 * both its description and its jewel block read that armor. Most child controls come from
 * IoCSetup.Resolve rather than being built with new, and the layout steps are virtual hooks, so
 * subclasses can change borders, spacing and content. The buttons send named requests to the
 * server with the other player's id: an alliance invite, a contact removal and a mail. UIConsts
 * holds the skin's sizes and colours, resolved once and then cached.
 */
using System.Globalization;
using System.Linq;
using Braredex.Vikings.Server.API;
using Braredex.Vikings.Server.API.Dictionary;
using Data;
using EZData;
using UnityEngine;

/// <summary>
/// Another player ("userStatistic"): their statistics, their hero and a mail to them, each in a
/// tab.
/// </summary>
public class EnemyPlayerPanel : CaptionPanel
{
    /// <summary>
    /// The caption is the other player's name, and the tabs are added in the order Player, Hero,
    /// Mail. The hero and mail controls take the statistic as resolve arguments. The stats control
    /// gets it through its property instead, set before its tab is added, because its
    /// CreateControls reads UserStatistic.
    /// </summary>
    protected override void CreateControls()
    {
        base.CreateControls();
        var statistic = Data.Get<UserStatistic>("userStatistic");
        Caption = statistic.User.Name;
        var tabs = AddTabControl();
        var stats = IoCSetup.Resolve<EnemyPlayerStatsControl>();
        stats.UserStatistic = statistic;
        tabs.AddTab(Language.Information_AboutOtherPlayers_Dialog.Tab_Player, stats);
        tabs.AddTab(Language.Information_AboutOtherPlayers_Dialog.Tab_Hero, IoCSetup.Resolve<EnemyHeroTabControl>(statistic));
        tabs.AddTab(Language.Information_AboutOtherPlayers_Dialog.Tab_Mail, IoCSetup.Resolve<EnemyPlayerMailControl>(statistic));
    }

    /// <summary>
    /// A hook for subclasses that need another tab container; the default adds a plain TabControl
    /// as a child.
    /// </summary>
    protected virtual TabControl AddTabControl()
    {
        return AddChild(new TabControl());
    }
}

/// <summary>
/// Another player's statistics, one line each, then the invite and contact buttons. The invite
/// button shows for a player with no clan.
/// </summary>
public class EnemyPlayerStatsControl : DynamicControl
{
    /// <summary>
    /// Protected so that subclass hooks can reach the button row and the contact block after
    /// CreateControls has built them.
    /// </summary>
    protected HorizontalButtonsContainer _buttonContainer;
    protected StatsContactBlock _statsContactBlock;

    public EnemyPlayerStatsControl() : base("EnemyPlayerPanel/EnemyPlayerStatsControl")
    {
    }

    public UserStatistic UserStatistic { get; set; }

    /// <summary>
    /// An AllianceId of 0 means the player has no clan, so only then may they be invited. This
    /// throws if UserStatistic was never set.
    /// </summary>
    public bool InviteButtonVisible
    {
        get { return UserStatistic.AllianceId == 0; }
    }

    /// <summary>
    /// The order is the top block, one line per statistics entry, spacing, the button row with its
    /// leading spacing, the contact block, the visibility hook and then the bottom spacing. The
    /// hook must run after _statsContactBlock is assigned, because the default hook uses it.
    /// </summary>
    protected override void CreateControls()
    {
        base.CreateControls();
        AddTopControls();
        // Adds one EnemyStatisticItem per entry of Statistics, in the dictionary's enumeration
        // order, resolved with the entry's key and value.
        foreach (var statistic in UserStatistic.Statistics) AddChild(IoCSetup.Resolve<EnemyStatisticItem>(statistic.Key, statistic.Value));
        AddBetweenBlocksSpacing();
        _buttonContainer = AddChild(IoCSetup.Resolve<HorizontalButtonsContainer>());
        AddButtonsSpacing(_buttonContainer);
        _statsContactBlock = _buttonContainer.AddChild(IoCSetup.Resolve<StatsContactBlock>());
        InviteButtonVisibilityChanged(InviteButtonVisible);
        AddBottomSpacing();
    }

    protected virtual void AddTopControls()
    {
        AddChild(new DynamicControl("EnemyPlayerPanel/StatsTop"));
    }

    protected virtual void AddBetweenBlocksSpacing()
    {
        AddChild(new VBorderSpacingControl(10));
    }

    protected virtual void AddButtonsSpacing(HorizontalButtonsContainer buttonContainer)
    {
        buttonContainer.AddChild(new SpacingControl(20));
    }

    protected virtual void AddBottomSpacing()
    {
        AddChild(new VBorderSpacingControl(10));
    }

    /// <summary>
    /// The default ignores isVisible and sets the contact block's spacing to 0 in every case;
    /// subclasses can use the flag.
    /// </summary>
    protected virtual void InviteButtonVisibilityChanged(bool isVisible)
    {
        _statsContactBlock.ApplySpacing(0);
    }

    /// <summary>
    /// Sends only the other player's user id; the server decides the outcome.
    /// </summary>
    public void InviteClick()
    {
        CoreBase.Server.Send("Alliance.Invite", UserStatistic.User.Id);
    }
}

/// <summary>
/// A line of another player's statistics: its name and value.
/// </summary>
public class EnemyStatisticItem : DynamicControl
{
    private readonly Property<string> _nameProperty = new Property<string>();
    private readonly Property<string> _valueProperty = new Property<string>();

    /// <summary>
    /// The label comes from Statistics_List, indexed by the enum's integer value, so a type whose
    /// value is 2 takes the third name. The value goes through Helper.FormatNumberWithSeparator.
    /// </summary>
    public EnemyStatisticItem(StatisticType type, double value, string prefab) : this((string)Language.Information_AboutOtherPlayers_Dialog.Statistics_List[(int)type], Helper.FormatNumberWithSeparator(value), prefab)
    {
    }

    /// <summary>
    /// Formats the value with "0.##" in the invariant culture. For example, 3.14159 becomes "3.14",
    /// 2.5 becomes "2.5" and 7 becomes "7", always with '.' as the decimal point.
    /// </summary>
    public EnemyStatisticItem(string name, float value, string prefab) : this(name, value.ToString("0.##", CultureInfo.InvariantCulture), prefab)
    {
    }

    public EnemyStatisticItem(string name, string value, string prefab) : base(prefab)
    {
        Name = name;
        Value = value;
    }

    public Property<string> NameProperty
    {
        get { return _nameProperty; }
    }

    public string Name
    {
        get { return NameProperty.GetValue(); }
        set { NameProperty.SetValue(value); }
    }

    public Property<string> ValueProperty
    {
        get { return _valueProperty; }
    }

    public string Value
    {
        get { return ValueProperty.GetValue(); }
        set { ValueProperty.SetValue(value); }
    }
}

/// <summary>
/// A row of buttons.
/// </summary>
public class HorizontalButtonsContainer : HorizontalLayout
{
    public HorizontalButtonsContainer() : base(HorizontalAnchor.Center, "EnemyPlayerPanel/HorizontalButtonsContainer")
    {
    }
}

/// <summary>
/// The contact button of another player's panel, after its spacing: removing the contact asks
/// first, and a yes removes it.
/// </summary>
public class StatsContactBlock : DynamicControl
{
    /// <summary>
    /// The spacing control is the first child, so in the horizontal layout it sits before the
    /// contact button. ApplySpacing changes its width in place.
    /// </summary>
    private readonly SpacingControl _spacing;

    public StatsContactBlock(int spacing = 0) : base("EnemyPlayerPanel/StatsContactBlock")
    {
        _layoutType = LayoutType.Horizontal;
        _spacing = new SpacingControl(spacing);
        AddChild(_spacing);
    }

    /// <summary>
    /// Passed unchanged as the last argument of the confirmation alert; the base returns false, and
    /// subclasses may override it.
    /// </summary>
    public virtual bool UnblockContactCloseButtonVisible
    {
        get { return false; }
    }

    public int Spacing
    {
        get { return _spacing.Size.X; }
    }

    public void ApplySpacing(int spacing)
    {
        _spacing.Size.X = spacing;
    }

    public virtual void RemoveContactClick()
    {
        // A yes runs DoRemoveContact, and a no runs PanelManager.Back.
        PanelManager.OpenAlertDialog(Language.Common.DeleteContact, Language.Message.YouSureYouWantToDeleteContact, DoRemoveContact, Language.Common.Yes, PanelManager.Back, Language.Common.Noo, UnblockContactCloseButtonVisible);
    }

    protected void DoRemoveContact()
    {
        // Goes back first to close the alert, then sends the request. The id is read from the
        // parent panel's "userStatistic" entry, so this block only works inside a panel whose data
        // carries that entry.
        PanelManager.Back();
        CoreBase.Server.Send("Contacts.Remove", ParentPanel.Data.Get<UserStatistic>("userStatistic").User.Id);
    }
}

/// <summary>
/// Another player's hero: its name and bonus, how far to its next level, its picture and its gear;
/// a click on a piece of gear shows it.
/// </summary>
public class EnemyPlayerHeroControl : GearControl
{
    private readonly Property<string> _heroNameProperty = new Property<string>();
    private readonly Property<string> _currentExpTextProperty = new Property<string>();
    private readonly Property<string> _expMaxTextProperty = new Property<string>();
    private readonly Property<Texture2D> _heroModelProperty = new Property<Texture2D>();
    private readonly UserStatistic _statistic;

    /// <summary>
    /// The experience texts are set only when there is a hero and the dictionary has an entry for
    /// the next level. For example, a level-5 hero with 1200 xp shows 1200 against
    /// HeroLevels[6].Xp. A hero at the top level has no next entry, so both texts keep their
    /// defaults.
    /// </summary>
    public EnemyPlayerHeroControl(UserStatistic userStatistic) : base("EnemyPlayerPanel/EnemyPlayerHeroControl")
    {
        _statistic = userStatistic;
        var hero = userStatistic.Hero;
        DictionaryInfo.HeroLevel next;
        if (hero != null && CoreBase.Game.Dictionary.HeroLevels.TryGetValue(hero.Level + 1, out next))
        {
            CurrentExpText = Helper.FormatNumberWithSeparator(hero.Xp);
            ExpMaxText = Helper.FormatNumberWithSeparator(next.Xp);
        }
    }

    public Property<string> HeroNameProperty
    {
        get { return _heroNameProperty; }
    }

    public string HeroName
    {
        get { return HeroNameProperty.GetValue(); }
        set { HeroNameProperty.SetValue(value); }
    }

    public Property<string> CurrentExpTextProperty
    {
        get { return _currentExpTextProperty; }
    }

    public string CurrentExpText
    {
        get { return CurrentExpTextProperty.GetValue(); }
        set { CurrentExpTextProperty.SetValue(value); }
    }

    public Property<string> ExpMaxTextProperty
    {
        get { return _expMaxTextProperty; }
    }

    public string ExpMaxText
    {
        get { return ExpMaxTextProperty.GetValue(); }
        set { ExpMaxTextProperty.SetValue(value); }
    }

    public Property<Texture2D> HeroModelProperty
    {
        get { return _heroModelProperty; }
    }

    /// <summary>
    /// Unlike the constructor, this has no null check on the hero: _statistic.Hero must be set when
    /// the data is updated.
    /// </summary>
    protected override void UpdateData()
    {
        HeroName = GetHeroName(_statistic);
        LoadHeroModel(_statistic.Hero);
        LoadItems();
    }

    protected virtual string GetHeroName(UserStatistic userStatistic)
    {
        return userStatistic.User.Name;
    }

    protected virtual void LoadHeroModel(HeroData hero)
    {
        SetImage(HeroModelProperty, DataHelper.GetHeroSkin(hero, _statistic.User.Fraction).Model);
    }

    protected virtual void LoadItems()
    {
        ShowGear(_statistic.Hero.Armors);
    }

    /// <summary>
    /// The six click handlers map the helm, chest, boots, weapon, belt and amulet to slot numbers 1
    /// through 6, which ShowArmor compares against ArmorData.Slot.
    /// </summary>
    protected void HelmClick()
    {
        ShowArmor(1);
    }

    protected void ChestClick()
    {
        ShowArmor(2);
    }

    protected void BootsClick()
    {
        ShowArmor(3);
    }

    protected void WeaponClick()
    {
        ShowArmor(4);
    }

    protected void BeltClick()
    {
        ShowArmor(5);
    }

    protected void AmuletClick()
    {
        ShowArmor(6);
    }

    /// <summary>
    /// Opens the details of the armor worn in the slot, if the hero wears any there.
    /// </summary>
    private void ShowArmor(int slot)
    {
        // If several armors share a slot, the first one in the list wins. With none in the slot,
        // nothing opens.
        var armor = _statistic.Hero.Armors.FirstOrDefault(a => a.Slot == slot);
        if (armor == null) return;
        var data = new PanelData();
        data.Set("armor", armor);
        // The details panel and its jewel block both read the armor from this "armor" entry.
        PanelManager.Instance.OpenPanel(typeof(EnemyArmorDetailsContent), data);
    }
}

/// <summary>
/// The hero tab of another player's panel.
/// </summary>
public class EnemyHeroTabControl : DynamicControl
{
    private readonly UserStatistic _statistic;

    public EnemyHeroTabControl(UserStatistic userStatistic) : base("EnemyPlayerPanel/EnemyHeroTabControl")
    {
        _statistic = userStatistic;
    }

    /// <summary>
    /// Builds the top block, then the hero control resolved with the statistic, then the bottom
    /// spacing.
    /// </summary>
    protected override void CreateControls()
    {
        base.CreateControls();
        AddTopContol();
        AddChild(IoCSetup.Resolve<EnemyPlayerHeroControl>(_statistic));
        AddBottomSpacing();
    }

    protected virtual void AddTopContol()
    {
        AddChild(new DynamicControl("EnemyPlayerPanel/HeroTabTop"));
    }

    protected virtual void AddBottomSpacing()
    {
        AddChild(new VBorderSpacingControl(10));
    }
}

/// <summary>
/// A mail to another player: the field to write it in, sent to the server.
/// </summary>
public class EnemyPlayerMailControl : DynamicControl
{
    private readonly UserStatistic _statistic;

    public EnemyPlayerMailControl(UserStatistic userStatistic) : base("EnemyPlayerPanel/EnemyPlayerMailControl")
    {
        _statistic = userStatistic;
    }

    public MailInputFieldControl Field { get; private set; }

    protected override void CreateControls()
    {
        base.CreateControls();
        AddTopBorder();
        Field = AddChild(IoCSetup.Resolve<MailInputFieldControl>());
    }

    protected virtual void AddTopBorder()
    {
        AddChild(new DynamicControl("EnemyPlayerPanel/MailTopBorder"));
    }

    /// <summary>
    /// Sends the field's current text unchanged, with the recipient's user id; the field is not
    /// cleared afterwards.
    /// </summary>
    public void SendClick()
    {
        CoreBase.Server.Send("Mail.Send", _statistic.User.Id, Field.Text);
    }
}

/// <summary>
/// The armor shown in its details, and its jewels.
/// </summary>
public class ArmorDetailsData
{
    /// <summary>
    /// Holds only the armor; the jewels are read from ArmorData.Jewels.
    /// </summary>
    public ArmorData ArmorData;
}

/// <summary>
/// The quality of a piece of armor and of its jewel, each in its grade's colour.
/// </summary>
public class EnemyArmorDescriptionBlock : DynamicControl
{
    private readonly Property<string> _itemQualityProperty = new Property<string>();
    private readonly Property<string> _jewelQualityProperty = new Property<string>();

    public EnemyArmorDescriptionBlock() : base("EnemyPlayerPanel/EnemyArmorDescriptionBlock")
    {
    }

    public ArmorDetailsData Data { get; set; }

    public Property<string> ItemQualityProperty
    {
        get { return _itemQualityProperty; }
    }

    public string ItemQuality
    {
        get { return ItemQualityProperty.GetValue(); }
        set { ItemQualityProperty.SetValue(value); }
    }

    public Property<string> JewelQualityProperty
    {
        get { return _jewelQualityProperty; }
    }

    public string JewelQuality
    {
        get { return JewelQualityProperty.GetValue(); }
        set { JewelQualityProperty.SetValue(value); }
    }

    protected override void CreateControls()
    {
        base.CreateControls();
        SetItemQuality();
        SetJewelQuality();
    }

    /// <summary>
    /// The result is the colour code from IColorsHelper, the grade's name from Material_Types
    /// indexed by the class type's integer value, and then "[-]", which in NGUI label markup ends
    /// the colour.
    /// </summary>
    protected virtual void SetItemQuality()
    {
        var classType = Data.ArmorData.ClassType;
        ItemQuality = QualityColorCode(classType) + Language.Forge_Dialog.Material_Types[(int)classType] + "[-]";
    }

    /// <summary>
    /// The grade of the first jewel set in the armor, if any.
    /// </summary>
    protected virtual void SetJewelQuality()
    {
        // Jewels is a dictionary, so "first" means whichever value enumerates first. An armor with
        // no jewels gets an empty string.
        var jewel = Data.ArmorData.Jewels.Values.FirstOrDefault();
        JewelQuality = jewel == null ? string.Empty : QualityColorCode(jewel.ClassType) + Language.Forge_Dialog.Material_Types[(int)jewel.ClassType] + "[-]";
    }

    protected virtual string QualityColorCode(MaterialClassType classType)
    {
        // Resolves the colour helper again on every call; nothing is cached here.
        return IoCSetup.Resolve<IColorsHelper>().GetColor(classType);
    }
}

/// <summary>
/// The details of another player's armor ("armor"): its description and its jewels.
/// </summary>
public class EnemyArmorDetailsContent : CaptionPanel
{
    protected Scroll _scroll;

    /// <summary>
    /// The description is given its ArmorDetailsData before it is added to the scroll, because its
    /// CreateControls reads Data. The jewel block is added after it and reads the armor from the
    /// panel's data on its own.
    /// </summary>
    protected override void CreateControls()
    {
        base.CreateControls();
        AddTopBorderControl();
        AddUpSpacing();
        _scroll = AddChild(new Scroll());
        var description = IoCSetup.Resolve<EnemyArmorDescriptionBlock>();
        description.Data = new ArmorDetailsData { ArmorData = Data.Get<ArmorData>("armor") };
        _scroll.AddChild(description);
        AddJewelBlock();
    }

    protected virtual void AddTopBorderControl()
    {
        AddChild(new DynamicControl("EnemyPlayerPanel/ArmorTopBorder"));
    }

    protected virtual void AddUpSpacing()
    {
        AddChild(new VBorderSpacingControl(10));
    }

    protected virtual void AddJewelBlock()
    {
        _scroll.AddChild(new EnemyArmorJewelBlock());
    }
}

/// <summary>
/// The jewel slots of the armor its panel shows.
/// </summary>
public class EnemyArmorJewelBlock : DynamicControl
{
    /// <summary>
    /// The number of tiles is fixed, so ids 0 to 3 are always shown whatever the armor holds. Tiles
    /// whose id is not a key in Jewels show as empty.
    /// </summary>
    private const int JewelSlots = 4;

    public EnemyArmorJewelBlock() : base("EnemyPlayerPanel/EnemyArmorJewelBlock")
    {
        _layoutType = LayoutType.Horizontal;
    }

    protected override void CreateControls()
    {
        base.CreateControls();
        var armor = ParentPanel.Data.Get<ArmorData>("armor");
        // Each tile is resolved with its slot id and the shared armor, in the order 0 to 3.
        for (var i = 0; i < JewelSlots; i++) AddChild(IoCSetup.Resolve<EnemyArmorJewelTile>(i, armor));
    }
}

/// <summary>
/// A jewel slot of a piece of armor: empty, or the jewel's name.
/// </summary>
public class EnemyArmorJewelTile : DynamicControl
{
    private readonly Property<bool> _isEmptyProperty = new Property<bool>();
    private readonly Property<string> _nameProperty = new Property<string>();
    private readonly int _id;
    private readonly ArmorData _armorData;

    public EnemyArmorJewelTile(int id, ArmorData armorData) : base("EnemyPlayerPanel/EnemyArmorJewelTile")
    {
        _id = id;
        _armorData = armorData;
    }

    public Property<bool> IsEmptyProperty
    {
        get { return _isEmptyProperty; }
    }

    public bool IsEmpty
    {
        get { return IsEmptyProperty.GetValue(); }
        set { IsEmptyProperty.SetValue(value); }
    }

    public Property<string> NameProperty
    {
        get { return _nameProperty; }
    }

    public string Name
    {
        get { return NameProperty.GetValue(); }
        set { NameProperty.SetValue(value); }
    }

    protected override void UpdateData()
    {
        UpdateView(_armorData);
    }

    public virtual void UpdateView(ArmorData armorData)
    {
        ArmorJewelData jewel;
        // A tile is empty when Jewels has no entry under its id. For example, with jewels under
        // keys 0 and 2, tiles 1 and 3 are empty and get an empty name.
        IsEmpty = !armorData.Jewels.TryGetValue(_id, out jewel);
        Name = IsEmpty ? string.Empty : GetItemName(jewel);
    }

    protected virtual string GetItemName(ArmorJewelData item)
    {
        // The stone's name comes from StoneName, indexed by the jewel's JewelryType.
        return Language.Jewellery_Dialog.StoneName[item.JewelryType];
    }
}

/// <summary>
/// The choice of a title: the titles after the top spacing.
/// </summary>
public class DignitySelectPanel : CaptionPanel
{
    protected override void CreateControls()
    {
        base.CreateControls();
        Caption = Language.Common.ChangeTitle;
        AddTopSpacing();
        AddChild(new DynamicControl("Dignity/DignityList"));
    }

    protected virtual void AddTopSpacing()
    {
        AddChild(new VBorderSpacingControl(10));
    }
}

/// <summary>
/// Sizes, colours and texts of the interface that a skin sets; the program's instance is the
/// skin's.
/// </summary>
public class UIConsts
{
    /// <summary>
    /// The first read resolves the instance through IoCSetup and caches it. Every later read
    /// returns that same object, even if the registration changes.
    /// </summary>
    private static UIConsts _instance;

    public static UIConsts Instance
    {
        get { return _instance ?? (_instance = IoCSetup.Resolve<UIConsts>()); }
    }

    /// <summary>
    /// These are the base values that a skin may override: a 400 height, no warning scroll and
    /// white ("ffffff") alliance colours.
    /// </summary>
    public virtual int ConnectionErrorDialogHeight
    {
        get { return 400; }
    }

    public virtual bool NeedWarningScroll
    {
        get { return false; }
    }

    /// <summary>
    /// Shows the tier as its integer value, so a tier whose value is 3 reads "3".
    /// </summary>
    public virtual string GetTierNumberString(UnitTier tier)
    {
        return ((int)tier).ToString();
    }

    public virtual string UserInfoControlAllianceTextColor
    {
        get { return "ffffff"; }
    }

    public virtual string UserInfoControlAllianceColor
    {
        get { return "ffffff"; }
    }
}
