using System;
using System.Collections.Generic;
using System.Linq;
using Braredex.Vikings.Server.API;
using Braredex.Vikings.Server.API.Dictionary;
using Data;
using EZData;

/// <summary>
/// The VIP account's information: its main content on a background, between decor.
/// </summary>
public class VipAccountInfoPanel : CaptionPanel
{
    protected override void CreateControls()
    {
        base.CreateControls();
        var background = AddChild(new BackgroundControl());
        AddControlsBeforeMainContent(background);
        background.AddChild(new DynamicControl("Vip/VipAccountInfoContent"));
        AddControlsAfterMainContent(background);
    }

    protected virtual void AddControlsBeforeMainContent(DynamicControl bg)
    {
        bg.AddChild(new DynamicControl("Vip/VipTopDecor"));
    }

    protected virtual void AddControlsAfterMainContent(DynamicControl bg)
    {
        bg.AddChild(new DynamicControl("Vip/VipBottomDecor"));
    }
}

/// <summary>
/// Tells that the VIP account reached a new level.
/// </summary>
public class VipAccountNewLevelDialog : DynamicDialog
{
    public VipAccountNewLevelDialog(string prefabName = "EmptyDialogWithShading") : base(prefabName)
    {
    }

    protected override void CreateControls()
    {
        base.CreateControls();
        AddChild(new DynamicControl("Vip/VipNewLevelContent"));
    }
}

/// <summary>
/// The VIP account: its list scrolls on a background, with spacing before and after.
/// </summary>
public class VipAccountPanel : CaptionPanel
{
    protected override void CreateControls()
    {
        base.CreateControls();
        var background = AddChild(new BackgroundControl());
        AddBeforeScrollSpacing(background);
        background.AddChild(new Scroll());
        AddAfterScrollSpacing(background);
    }

    protected virtual void AddBeforeScrollSpacing(DynamicControl bg)
    {
        bg.AddChild(new VBorderSpacingControl(10));
    }

    protected virtual void AddAfterScrollSpacing(DynamicControl bg)
    {
        bg.AddChild(new VBorderSpacingControl(10));
    }
}

/// <summary>
/// One kind of the player's units in the send-units panel, with a slider of how many go.
/// </summary>
public class WorldSendUnitItem : DynamicControl
{
    private readonly Property<SliderContext> _sliderProperty = new Property<SliderContext>();
    private readonly Property<int> _countProperty = new Property<int>();

    public WorldSendUnitItem(UnitData unit, bool isClickable = false, bool isHeroSelected = false) : base("WorldMap/WorldSendUnitItem")
    {
        Unit = unit;
        IsClickable = isClickable;
        IsHeroSelected = isHeroSelected;
    }

    public UnitData Unit { get; private set; }
    public bool IsClickable { get; private set; }
    public bool IsHeroSelected { get; private set; }

    public Property<SliderContext> SliderProperty
    {
        get { return _sliderProperty; }
    }

    public SliderContext Slider
    {
        get { return SliderProperty.GetValue(); }
        set { SliderProperty.SetValue(value); }
    }

    public Property<int> CountProperty
    {
        get { return _countProperty; }
    }

    /// <summary>
    /// How many of the unit are chosen.
    /// </summary>
    public int Count
    {
        get { return CountProperty.GetValue(); }
        set { CountProperty.SetValue(value); }
    }

    protected override void CreateControls()
    {
        base.CreateControls();
        UpdateSlider();
    }

    /// <summary>
    /// A new slider from 0 to the unit's count.
    /// </summary>
    protected virtual void UpdateSlider(int selectedUnits = 0)
    {
        Slider = new SliderContext();
        Slider.Init(selectedUnits, Unit.Count, 0, this, UpdateCount, Language.BuildingInfo.YouHave + " {0}");
    }

    /// <summary>
    /// Takes the unit's count again after the player's units changed, keeping the choice within it.
    /// </summary>
    public void Refresh()
    {
        UpdateSlider(Math.Min(Count, Unit.Count));
        UpdateCount();
    }

    protected void UpdateCount()
    {
        Count = Slider.Value;
    }
}

/// <summary>
/// The skin's layout of the send-units panel: its background, borders, separators and where the
/// hero block goes.
/// </summary>
public interface IWorldSendUnitsPanelHelper
{
    DynamicControl AddBackground(DynamicControl layout);
    void AddBottomBorder(DynamicControl layout);
    void AddHeroSeparator(DynamicControl layout);
    void AddUnitSeparator(DynamicControl layout);
    void AddScrollTopBorder(DynamicControl layout);
    DynamicControl GetParentForHeroBlock(Scroll scroll, DynamicControl bg);
    void AddScrollSpacing(DynamicControl scroll);
    void AddHeroBlockToBackground(WorldSendUnitsPanel worldSendUnitsPanel);
    void AddHeroBlockToScroll(WorldSendUnitsPanel worldSendUnitsPanel);
    string FormatUnitsNumber(string num);
}

/// <summary>
/// Sends a march of the chosen units from the player's city to a target: an item for each kind of
/// unit the city has, and the hero block, laid out by the skin's helper. It opens with the march
/// type ("marchType"), the target point ("target") and how many units can go ("maxUnits").
/// </summary>
public class WorldSendUnitsPanel : CaptionPanel
{
    protected MarchType _marchType;
    private Point _target;
    private int _maxUnits;
    private readonly List<WorldSendUnitItem> _items = new List<WorldSendUnitItem>();
    private readonly Property<string> _unitsNumberProperty = new Property<string>();
    private IWorldSendUnitsPanelHelper _helper;
    private Scroll _scroll;
    private DynamicControl _background;

    public DynamicControl HeroBlock { get; private set; }

    public Property<string> UnitsNumberProperty
    {
        get { return _unitsNumberProperty; }
    }

    /// <summary>
    /// The number of chosen units, as the skin shows it.
    /// </summary>
    public string UnitsNumber
    {
        get { return UnitsNumberProperty.GetValue(); }
        set { UnitsNumberProperty.SetValue(value); }
    }

    public IEnumerable<WorldSendUnitItem> Items
    {
        get { return _items; }
    }

    protected override void CreateControls()
    {
        base.CreateControls();
        _marchType = Data.Get<MarchType>("marchType");
        _target = Data.Get<Point>("target");
        _maxUnits = Data.Get<int>("maxUnits");
        Caption = Language.Common.SendMarch;
        _helper = IoCSetup.Resolve<IWorldSendUnitsPanelHelper>();
        _background = _helper.AddBackground(this);
        _helper.AddScrollTopBorder(_background);
        _scroll = _background.AddChild(new Scroll());
        foreach (var unit in CoreBase.Game.User.CurrentCity.Units.Where(unit => unit.Count > 0))
        {
            var item = _scroll.AddChild(IoCSetup.Resolve<WorldSendUnitItem>(unit));
            item.CountProperty.OnChange += UpdateUnitsNumber;
            _items.Add(item);
            _helper.AddUnitSeparator(_scroll);
        }
        _helper.AddHeroSeparator(_scroll);
        _helper.AddHeroBlockToBackground(this);
        _helper.AddHeroBlockToScroll(this);
        _helper.AddScrollSpacing(_scroll);
        _helper.AddBottomBorder(_background);
        UpdateUnitsNumber();
        CoreBase.Game.UnitsManager.Changed += UnitsChangedHandler;
    }

    public void AddHeroBlock()
    {
        HeroBlock = _helper.GetParentForHeroBlock(_scroll, _background).AddChild<DynamicControl>(new DynamicControl("WorldMap/WorldSendHeroBlock"));
    }

    /// <summary>
    /// Sends the chosen units, or tells that too many are chosen.
    /// </summary>
    public void SendClick()
    {
        var units = _items.Where(item => item.Count > 0).ToDictionary(item => item.Unit.Id, item => item.Count);
        if (units.Values.Sum() > _maxUnits)
        {
            ShowNoMoreThanWarriorsAlert(_maxUnits);
            return;
        }
        SendMarsh(units);
    }

    protected virtual void ShowNoMoreThanWarriorsAlert(int maxUnits)
    {
        PanelManager.OpenNoMoreCountDialog(Language.Message.NumberOfForcesInOnslaughtReachedItsMaxValueAndNowYouCantSendAnyMoreWarriors, Language.Common.Maximum, "{0}", maxUnits);
    }

    /// <summary>
    /// Sends the march to the server and closes the panel.
    /// </summary>
    protected virtual void SendMarsh(Dictionary<UnitId, int> units, bool force = false, bool noHeroAlertFlag = false)
    {
        CoreBase.Server.March.SendMarch(CoreBase.Game.User.CurrentCityId, _marchType, _target, units);
        PanelManager.Back();
    }

    protected void UnitsChangedHandler()
    {
        foreach (var item in _items) item.Refresh();
    }

    public override void Clean()
    {
        CoreBase.Game.UnitsManager.Changed -= UnitsChangedHandler;
        base.Clean();
    }

    private void UpdateUnitsNumber()
    {
        UnitsNumber = _helper.FormatUnitsNumber(_items.Sum(item => item.Count).ToString());
    }
}

/// <summary>
/// A wonder of the map: its information, troops and title tabs, prepared each time it opens.
/// </summary>
public class WorldWonderPanel : CaptionPanel
{
    protected TabControl _tabs;

    public override bool Visible
    {
        get { return base.Visible; }
        set
        {
            base.Visible = value;
            if (value && Instance) PrepareTabs();
        }
    }

    protected override void CreateControls()
    {
        base.CreateControls();
        DontCleanPanel = true;
        PrepareTabs();
    }

    protected virtual void PrepareTabs()
    {
        if (_tabs != null) RemoveChild(_tabs);
        _tabs = AddChild(new TabControl());
        _tabs.AddTab(Language.PlaceOfPower_Title_Dialog.Tab_Info, new DynamicControl("WonderPanel/WonderInfo"));
        _tabs.AddTab(Language.PlaceOfPower_Title_Dialog.Tab_Troops, new DynamicControl("WonderPanel/WonderTroops"));
        _tabs.AddTab(Language.PlaceOfPower_Title_Dialog.Tab_Title, new DynamicControl("WonderPanel/WonderTitle"));
    }
}
