/*
 * Builds the jewel screens of the jewellery building: the inlay tree, where each armor slot opens
 * its item groups and a group opens a panel of the city's armor of that slot and group, and the
 * fusing screen, where a click on a stone of the player's stash feeds JewelryCombinationBlock.
 * Controls are made through IoCSetup.Resolve, so a skin subclass with the same name replaces them,
 * and the virtual Add, Set and Update hooks are where such a subclass changes borders, spacing,
 * colors and layout. Data passes between panels as PanelData keys set by the opener and read back
 * in CreateControls, so the key names on both sides must match.
 */
using System;
using System.Linq;
using Braredex.Vikings.Server.API.Dictionary;
using Data;
using EZData;
using UnityEngine;

/// <summary>
/// The jewel inlay: a slot panel for each armor slot, placed by hand over a scroll.
/// </summary>
public class JewelryInlayContent : DynamicControl
{
    /// <summary>
    /// When false, CreateControls leaves out the info block that would sit between the categories
    /// border and the bottom border.
    /// </summary>
    private readonly bool _withInfo;
    protected Scroll _scroll;

    public JewelryInlayContent(bool withInfo = true, string prefab = "BuildingsPanel/Jewelry/Inlay/JewelryInlayContent") : base(prefab)
    {
        _withInfo = withInfo;
    }

    protected override void CreateControls()
    {
        base.CreateControls();
        AddTopBorder();
        AddItemsCaption();
        _scroll = AddChild(new Scroll());
        // One category per value of ProtectionType, in the enum's order; the two arguments match
        // the JewelryInlayCategory constructor, which Resolve picks by argument count and type.
        foreach (ProtectionType type in Enum.GetValues(typeof(ProtectionType)))
        {
            _scroll.AddChild(IoCSetup.Resolve<JewelryInlayCategory>(type, type.ToString()));
        }
        AddCategoriesBorder();
        if (_withInfo) AddChild(new DynamicControl("BuildingsPanel/Jewelry/Inlay/JewelryInfoBlock"));
        AddBottomBorder();
        // Called last, after every child is in the scroll, so a skin override sees the full
        // content.
        UpdateScroll();
    }

    protected virtual void AddTopBorder()
    {
        AddChild(new DynamicControl("BuildingsPanel/Jewelry/TopBorder"));
    }

    protected virtual void AddItemsCaption()
    {
        AddChild(new DynamicControl("BuildingsPanel/Jewelry/Inlay/ItemsCaption"));
    }

    protected virtual void AddCategoriesBorder()
    {
        AddChild(new DynamicControl("BuildingsPanel/Jewelry/Inlay/CategoriesBorder"));
    }

    protected virtual void AddBottomBorder()
    {
        AddChild(new DynamicControl("BuildingsPanel/Jewelry/BottomBorder"));
    }

    protected virtual void UpdateScroll()
    {
        _scroll.AllowScroll = true;
    }
}

/// <summary>
/// The panel of an armor slot: the count of the player's armor for it, and its item groups,
/// which open on a click.
/// </summary>
public class JewelryInlayCategory : DynamicControl
{
    private readonly Property<string> _inStockCountProperty = new Property<string>();
    /// <summary>
    /// Null until the first click; CategoriesCount reads 0 until then.
    /// </summary>
    private JewelryInlaySubCategory _subCategory;

    public JewelryInlayCategory(ProtectionType categoryType, string categoryName) : base("BuildingsPanel/Jewelry/Inlay/JewelryInlayCategory")
    {
        CategoryType = categoryType;
        CategoryName = categoryName;
    }

    public ProtectionType CategoryType { get; private set; }
    public string CategoryName { get; private set; }

    public Property<string> InStockCountProperty
    {
        get { return _inStockCountProperty; }
    }

    public string InStockCount
    {
        get { return InStockCountProperty.GetValue(); }
        set { InStockCountProperty.SetValue(value); }
    }

    public int CategoriesCount
    {
        get { return _subCategory == null ? 0 : _subCategory.CategoriesCount; }
    }

    protected override void CreateControls()
    {
        base.CreateControls();
        // Counts the current city's armor of this slot alone, over both item groups; the number is
        // shown as text through InStockCount.
        UpdateInStockCount(CoreBase.Game.User.CurrentCity.Armors.Count(armor => armor.ProtectionType == CategoryType));
        UpdateRect();
    }

    public void Click()
    {
        OpenSubCategories();
    }

    /// <summary>
    /// Shows the slot's item groups.
    /// </summary>
    public virtual void OpenSubCategories()
    {
        // A second click returns here, so the sub-category and its spacing are added only once.
        if (_subCategory != null) return;
        _subCategory = AddChild(IoCSetup.Resolve<JewelryInlaySubCategory>(CategoryType));
        AddInnerSpacing();
        // Update runs after the children are added, so the panel relays out with its new, taller
        // content.
        Update();
    }

    protected virtual void UpdateRect()
    {
        // Keeps the widget's current width and takes the height the layout asks for.
        SetRect(UIWidget.width, PreferableSize.Y);
    }

    protected virtual void AddInnerSpacing()
    {
        AddChild(new VBorderSpacingControl(6));
    }

    protected virtual void UpdateInStockCount(int count)
    {
        InStockCount = count.ToString();
    }
}

/// <summary>
/// The item groups of an armor slot, with the count of each; a group opens the list of its armor.
/// </summary>
public class JewelryInlaySubCategory : DynamicControl
{
    protected readonly ProtectionType _categoryType;

    public JewelryInlaySubCategory(ProtectionType categoryType) : base("BuildingsPanel/Jewelry/Inlay/JewelryInlaySubCategory")
    {
        _categoryType = categoryType;
    }

    /// <summary>
    /// Counts every child of the control, so with the two armor-category controls added in
    /// InitializeArmorCategories it is at least 2.
    /// </summary>
    public virtual int CategoriesCount
    {
        get { return ChildCount; }
    }

    protected override void CreateControls()
    {
        base.CreateControls();
        InitializeArmorCategories();
        // Built once when the control is made; the counts do not follow later changes to the
        // city's armor.
        var armors = CoreBase.Game.User.CurrentCity.Armors.Where(armor => armor.ProtectionType == _categoryType).ToList();
        // The first count is for player items, the second for monster items; the base hook ignores
        // them and a skin override shows them.
        UpdateCountValues(armors.Count(armor => armor.ArmorCategory == ArmorCategory.PlayerItem), armors.Count(armor => armor.ArmorCategory == ArmorCategory.MonsterItem));
    }

    protected virtual void InitializeArmorCategories()
    {
        AddChild(new DynamicControl("BuildingsPanel/Jewelry/Inlay/JewelryArmorCategory"));
        AddChild(new DynamicControl("BuildingsPanel/Jewelry/Inlay/JewelryArmorCategory"));
    }

    protected virtual void UpdateCountValues(int simpleCount, int monsterCount)
    {
    }

    protected void OpenStandartItems()
    {
        OpenItems(ArmorCategory.PlayerItem);
    }

    protected void OpenMonsterItems()
    {
        OpenItems(ArmorCategory.MonsterItem);
    }

    /// <summary>
    /// The two keys set here are the ones JewelryArmorsPanel reads; renaming one side alone makes
    /// its Data.Get miss.
    /// </summary>
    private void OpenItems(ArmorCategory category)
    {
        var data = new PanelData();
        data.Set("protectionType", _categoryType);
        data.Set("armorCategory", category);
        PanelManager.Instance.OpenPanel(typeof(JewelryArmorsPanel), data);
    }
}

/// <summary>
/// The player's armor of a slot ("protectionType") and group ("armorCategory"), to put jewels in.
/// </summary>
public class JewelryArmorsPanel : CaptionPanel
{
    protected override void CreateControls()
    {
        base.CreateControls();
        var type = Data.Get<ProtectionType>("protectionType");
        var category = Data.Get<ArmorCategory>("armorCategory");
        // Any group other than PlayerItem gets the invaders caption.
        Caption = category == ArmorCategory.PlayerItem ? Language.Forge_Dialog.SeparatorPlayerItem : Language.Forge_Dialog.SeparatorInvadersItem;
        foreach (var armor in CoreBase.Game.User.CurrentCity.Armors.Where(armor => armor.ProtectionType == type && armor.ArmorCategory == category))
        {
            // One item control per matching armor in the current city; with none, the panel has
            // only its caption.
            AddChild(new DynamicControl("BuildingsPanel/Jewelry/Inlay/JewelryArmorItem"));
        }
    }
}

/// <summary>
/// Fuses four stones of a type and grade into one of the next grade: the tiles of the chosen
/// stones, the result, the time (shortened by the jewellery building's bonus) and the silver it
/// takes, or the gold that does it at once. The buttons are on while four stones are placed and
/// the city has the silver; the texts follow the city's resources.
/// </summary>
public class JewelryCombinationBlock : DynamicControl
{
    /// <summary>
    /// The number of stones of one grade that fuse into one of the next grade; it also caps the
    /// placed count and sets how many tiles are made.
    /// </summary>
    private const int StonesToCombine = 4;

    private readonly Property<string> _combineTimeTextProperty = new Property<string>();
    private readonly Property<string> _donateTimeTextProperty = new Property<string>();
    private readonly Property<string> _donateTextProperty = new Property<string>();
    private readonly Property<string> _combineResourceTextProperty = new Property<string>();
    private readonly Property<string> _resultNameProperty = new Property<string>();
    private readonly Property<Texture2D> _resultImageProperty = new Property<Texture2D>();
    protected UIButton _combineButton;
    protected UIButton _donateButton;
    protected TweenAlpha _jewelTweenAlpha;
    protected TweenScale _jewelTweenScale;
    protected UITexture _resultTexture;
    /// <summary>
    /// The stones placed, 0 to StonesToCombine; ResetTexts sets it back to 0.
    /// </summary>
    protected int _currentCount;
    protected MaterialClassType _currentClassType;
    private int _jewelId;
    /// <summary>
    /// Counted up by AddCombinationTile, so UpdateTilesUnabledOnJewelAdded walks only the tiles.
    /// </summary>
    private int _tileCount;

    public JewelryCombinationBlock() : base("BuildingsPanel/Jewelry/Combination/JewelryCombinationBlock")
    {
    }

    public Property<string> CombineTimeTextProperty
    {
        get { return _combineTimeTextProperty; }
    }

    public string CombineTimeText
    {
        get { return CombineTimeTextProperty.GetValue(); }
        set { CombineTimeTextProperty.SetValue(value); }
    }

    public Property<string> DonateTimeTextProperty
    {
        get { return _donateTimeTextProperty; }
    }

    public string DonateTimeText
    {
        get { return DonateTimeTextProperty.GetValue(); }
        set { DonateTimeTextProperty.SetValue(value); }
    }

    public Property<string> DonateTextProperty
    {
        get { return _donateTextProperty; }
    }

    public string DonateText
    {
        get { return DonateTextProperty.GetValue(); }
        set { DonateTextProperty.SetValue(value); }
    }

    public Property<string> CombineResourceTextProperty
    {
        get { return _combineResourceTextProperty; }
    }

    public string CombineResourceText
    {
        get { return CombineResourceTextProperty.GetValue(); }
        set { CombineResourceTextProperty.SetValue(value); }
    }

    public Property<string> ResultNameProperty
    {
        get { return _resultNameProperty; }
    }

    public string ResultName
    {
        get { return ResultNameProperty.GetValue(); }
        set { ResultNameProperty.SetValue(value); }
    }

    public Property<Texture2D> ResultImageProperty
    {
        get { return _resultImageProperty; }
    }

    protected override void CreateControls()
    {
        base.CreateControls();
        // The order matters: the buttons and result texture must be found before ClearResultImages
        // and SetButtonsEnabled use them.
        InitComponents();
        AddCombinationTiles();
        ResetTexts();
        ClearResultImages();
        SetButtonsEnabled(false);
    }

    /// <summary>
    /// Places the player's stones of the type and grade, four at the most, and shows what they
    /// fuse into.
    /// </summary>
    public void SetJewel(int jewelId, MaterialClassType classType, int count)
    {
        _jewelId = jewelId;
        _currentClassType = classType;
        // Clamps the count: a player with 7 stones places 4, one with 2 places 2.
        _currentCount = Math.Min(count, StonesToCombine);
        UpdateTilesUnabledOnJewelAdded();
        var jewel = CoreBase.Game.Dictionary.Jewels[jewelId];
        // The hooks get the next grade, classType + 1, which is what the stones become.
        SetJewelClass(classType + 1);
        // Grade indexes are shifted by one in the same way here, in SetResultData and in
        // UpdateCosts, so all three describe the result grade.
        SetImageFromResource(_resultImageProperty, jewel.GetIconByLevel((int)classType + 1));
        _resultTexture.mainTexture = _resultImageProperty.GetValue();
        _jewelTweenAlpha.PlayForward();
        _jewelTweenScale.PlayForward();
        SetResultData(jewel);
        // Costs are worked out right away, before any resource change arrives.
        UpdateCosts();
        // Unsubscribing first keeps the handler attached once when SetJewel runs again for another
        // stone.
        CoreBase.Game.CityManager.ResourcesChanged -= OnResourcesChanged;
        CoreBase.Game.CityManager.ResourcesChanged += OnResourcesChanged;
    }

    public void CombineClick()
    {
        // Sends the stone and its current grade; the block shows no change of its own, and
        // anything that follows comes from outside it.
        CoreBase.Server.Send("Jewelry.Combine", CoreBase.Game.User.CurrentCityId, _jewelId, _currentClassType);
    }

    public void DonateClick()
    {
        CoreBase.Server.Send("Jewelry.CombineForGold", CoreBase.Game.User.CurrentCityId, _jewelId, _currentClassType);
    }

    protected virtual void InitComponents()
    {
        // All five lookups use fixed paths in the prefab; the three result components sit on the
        // same object.
        _combineButton = Instance.transform.Find("Content/CombineBtnBlock/CombineButton/Enabled").GetComponent<UIButton>();
        _donateButton = Instance.transform.Find("Content/DonateBtnBlock/DonateButton/Enabled").GetComponent<UIButton>();
        _jewelTweenAlpha = Instance.transform.Find("Content/Icons/ResultMaterialImage").GetComponent<TweenAlpha>();
        _jewelTweenScale = Instance.transform.Find("Content/Icons/ResultMaterialImage").GetComponent<TweenScale>();
        _resultTexture = Instance.transform.Find("Content/Icons/ResultMaterialImage").GetComponent<UITexture>();
    }

    protected virtual void AddCombinationTiles()
    {
        // Four tiles at x = -240, -80, 80 and 240, 160 apart, all at y = -65.
        for (var i = 0; i < StonesToCombine; i++) AddCombinationTile(new Vector3(-240 + 160 * i, -65f));
    }

    /// <summary>
    /// A tile for one of the stones to fuse, placed by hand.
    /// </summary>
    protected void AddCombinationTile(Vector3 position)
    {
        // ExcludeFromLayout keeps the layout from moving a tile off the position set below.
        var tile = AddChild<DynamicControl>(new DynamicControl("BuildingsPanel/Jewelry/Combination/JewelryCombinationTile") { ExcludeFromLayout = true });
        tile.Instance.transform.localPosition = position;
        _tileCount++;
    }

    protected virtual void ClearResultImages()
    {
        SetImageFromResource(_resultImageProperty, null);
        _resultTexture.mainTexture = null;
    }

    protected virtual void SetJewelClass(MaterialClassType classType)
    {
    }

    protected virtual string ResourcesTextColor()
    {
        return "[ffffff]";
    }

    protected virtual string NotEnoughTextColor()
    {
        return "[ff0000]";
    }

    protected virtual void SetButtonsEnabled(bool enabled)
    {
        // Both buttons always go on or off together.
        _combineButton.isEnabled = enabled;
        _donateButton.isEnabled = enabled;
    }

    /// <summary>
    /// The fusing can't be started: the buttons go off and the time shows what it would take.
    /// </summary>
    protected virtual void SetDisableCombineText(DictionaryInfo.Jewel jewel, MaterialClassType classtype)
    {
        SetButtonsEnabled(false);
        CombineTimeText = Helper.SecondsToString(GetCombineTime(jewel, classtype));
    }

    /// <summary>
    /// Each placed stone takes a tile; the tiles left stay on.
    /// </summary>
    protected virtual void UpdateTilesUnabledOnJewelAdded()
    {
        // Children with an index below the placed count are hidden and the rest stay visible: with
        // 4 tiles and 3 stones, indexes 0 to 2 hide and 3 shows.
        for (var i = 0; i < _tileCount; i++) GetChild(i).Visible = i >= _currentCount;
    }

    protected virtual void ResetTexts()
    {
        _currentCount = 0;
        CombineTimeText = DonateTimeText = Helper.SecondsToString(0);
        DonateText = CombineResourceText = ResourcesTextColor() + "0";
        // Stops cost updates until SetJewel picks a stone again.
        CoreBase.Game.CityManager.ResourcesChanged -= OnResourcesChanged;
    }

    protected virtual void SetResultData(DictionaryInfo.Jewel jewel)
    {
        ResultName = jewel.Name + " " + Language.Forge_Dialog.Material_Types[(int)_currentClassType + 1];
    }

    /// <summary>
    /// The jewellery building of the city, or null where it has none.
    /// </summary>
    protected BuildingData GetJewelryBuilding()
    {
        // Null entries in the city's building map are skipped; with no jewellery building the
        // bonus in GetCombineTime stays 0.
        return CoreBase.Game.User.CurrentCity.Buildings.Values.FirstOrDefault(building => building != null && building.Building.Type == DictionaryInfo.BuildingType.Jewelry);
    }

    protected void OnResourcesChanged()
    {
        UpdateCosts();
    }

    private void UpdateCosts()
    {
        var jewel = CoreBase.Game.Dictionary.Jewels[_jewelId];
        var level = jewel.JewelLevels[(int)_currentClassType + 1];
        // Silver is checked against the next grade's cost, the same value shown in
        // CombineResourceText.
        var enough = CoreBase.Game.User.CurrentCity.Silver >= level.Cost;
        // The color tag in front turns the cost red when the city lacks silver.
        CombineResourceText = (enough ? ResourcesTextColor() : NotEnoughTextColor()) + Helper.FormatNumberWithSeparator(level.Cost);
        // The gold shown is the next grade's base time over 60, rounded up, without the building's
        // bonus: a time of 600 gives 10.
        DonateText = ResourcesTextColor() + Helper.FormatNumberWithSeparator(Math.Ceiling(level.Time / 60));
        DonateTimeText = Helper.SecondsToString(0);
        // All three must hold: four stones placed, enough silver, and a grade below Legendary;
        // otherwise the buttons go off but the time is still shown.
        if (_currentCount == StonesToCombine && enough && _currentClassType != MaterialClassType.Legendary)
        {
            SetButtonsEnabled(true);
            CombineTimeText = Helper.SecondsToString(GetCombineTime(jewel, _currentClassType));
        }
        else
        {
            SetDisableCombineText(jewel, _currentClassType);
        }
    }

    /// <summary>
    /// The next grade's time, shortened by the jewellery building's fusing speed bonus.
    /// </summary>
    private double GetCombineTime(DictionaryInfo.Jewel jewel, MaterialClassType classType)
    {
        var building = GetJewelryBuilding();
        double bonus = 0;
        // Only a built building, level above 0, gives a bonus; a missing bonus entry leaves bonus
        // at 0.
        if (building != null && building.Level > 0) building.Building.Levels[building.Level].Bonuses.TryGetValue(DictionaryInfo.BuildingBonusType.JewelryGemFusingSpeed, out bonus);
        // A 20 percent bonus on a 600 second time gives 600 / 1.2 = 500 seconds, rounded up to
        // whole seconds.
        return Math.Ceiling(jewel.JewelLevels[(int)classType + 1].Time / (1 + bonus / 100.0));
    }
}

/// <summary>
/// The fusing screen: the player's stones, each grade a click away from the fusing block; with no
/// stones, how to get them.
/// </summary>
public class JewelryCombintionContent : DynamicControl
{
    public JewelryCombintionContent() : base("BuildingsPanel/Jewelry/Combination/JewelryCombintionContent")
    {
    }

    public JewelryCombinationBlock CombinationBlock { get; private set; }

    protected override void CreateControls()
    {
        base.CreateControls();
        // The fusing block is added first and is kept even when the player has no stones.
        CombinationBlock = AddChild(IoCSetup.Resolve<JewelryCombinationBlock>());
        var jewels = CoreBase.Game.User.Jewels;
        if (jewels.Count == 0)
        {
            AddChild(IoCSetup.Resolve<JewelryGetStonesBackground>());
            return;
        }
        foreach (var jewel in jewels)
        {
            var element = IoCSetup.Resolve<Veltelix.JewelStashElement>(jewel);
            // Each stash element reports clicks to JewelClicked with its id, grade and count.
            element.Clicked += JewelClicked;
            AddChild(element);
            element.Create();
        }
    }

    /// <summary>
    /// A legendary stone can't be fused further; any other grade goes to the fusing block, and
    /// four of them make the ready block show.
    /// </summary>
    private void JewelClicked(int id, MaterialClassType classType, int count)
    {
        // ToList collects the old message blocks before any is removed, so the children are not
        // changed while being read.
        foreach (var block in GetChilds<ReadyToCombineBlock>().Cast<DynamicControl>().Concat(GetChilds<MaxJewelClassErrorBlock>()).ToList())
        {
            RemoveChild(block);
            block.Clean();
        }
        // Legendary stones never reach the fusing block; only the error message is shown.
        if (classType == MaterialClassType.Legendary)
        {
            AddChild(IoCSetup.Resolve<MaxJewelClassErrorBlock>());
            return;
        }
        CombinationBlock.SetJewel(id, classType, count);
        // Checks the full count, not the clamped one, so 5 stones also show the ready block.
        if (count < 4) return;
        var data = new PanelData();
        // These keys are the ones ReadyToCombineBlock reads in CreateControls.
        data.Set("type", id);
        data.Set("classType", classType);
        AddChild(IoCSetup.Resolve<ReadyToCombineBlock>(data));
    }
}

/// <summary>
/// Four stones of a grade are ready to fuse: what goes in and what comes out, by name and grade.
/// </summary>
public class ReadyToCombineBlock : DynamicControl
{
    private readonly Property<string> _inputMaterialNameProperty = new Property<string>();
    private readonly Property<string> _outputMaterialNameProperty = new Property<string>();
    private readonly PanelData _data;

    public ReadyToCombineBlock(PanelData data) : base("BuildingsPanel/Jewelry/Combination/ReadyToCombineBlock")
    {
        _data = data;
    }

    public Property<string> InputMaterialNameProperty
    {
        get { return _inputMaterialNameProperty; }
    }

    public string InputMaterialName
    {
        get { return InputMaterialNameProperty.GetValue(); }
        set { InputMaterialNameProperty.SetValue(value); }
    }

    public Property<string> OutputMaterialNameProperty
    {
        get { return _outputMaterialNameProperty; }
    }

    public string OutputMaterialName
    {
        get { return OutputMaterialNameProperty.GetValue(); }
        set { OutputMaterialNameProperty.SetValue(value); }
    }

    protected override void CreateControls()
    {
        base.CreateControls();
        var classType = _data.Get<MaterialClassType>("classType");
        // The output grade is the input grade plus one.
        SetMaterialsName(_data.Get<int>("type"), classType, classType + 1);
    }

    protected virtual string GetTextBetweenNameAndQuality()
    {
        return "\n";
    }

    protected virtual void SetMaterialsName(int type, MaterialClassType input, MaterialClassType output)
    {
        // The stone's name comes first, then the separator, then the grade in its color, closed by
        // the "[-]" tag.
        var name = (string)Language.Jewellery_Dialog.StoneName[type] + GetTextBetweenNameAndQuality();
        InputMaterialName = name + GetColorByMaterialClass(input) + Language.Forge_Dialog.Material_Types[(int)input] + "[-]";
        OutputMaterialName = name + GetColorByMaterialClass(output) + Language.Forge_Dialog.Material_Types[(int)output] + "[-]";
    }

    protected string GetColorByMaterialClass(MaterialClassType classType)
    {
        return IoCSetup.Resolve<IColorsHelper>().GetColor(classType);
    }
}

/// <summary>
/// Tells that legendary stones can't be fused further.
/// </summary>
public class MaxJewelClassErrorBlock : DynamicControl
{
    private readonly Property<string> _textProperty = new Property<string>();

    public MaxJewelClassErrorBlock() : base("BuildingsPanel/Jewelry/Combination/MaxJewelClassErrorBlock")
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

    protected override void CreateControls()
    {
        base.CreateControls();
        // The message is wrapped in the color from MainTextColor and closed with "[-]".
        Text = MainTextColor() + Language.Jewellery_Dialog.YouCannotImproveLegendaryGemsOrRunes + "[-]";
    }

    protected virtual string MainTextColor()
    {
        return "[ffffff]";
    }
}

/// <summary>
/// Shown when the player has no stones: how to get them, and a button that tells more.
/// </summary>
public class JewelryGetStonesBackground : DynamicControl
{
    private readonly Point _size;

    public JewelryGetStonesBackground(Point size) : base("BuildingsPanel/Jewelry/Combination/JewelryGetStonesBackground")
    {
        _size = size;
    }

    public override Point PreferableSize
    {
        // The size asked for is the one given to the constructor, whatever the content.
        get { return new Point(_size.X, _size.Y); }
    }

    protected override void CreateControls()
    {
        base.CreateControls();
        AddChild(new DynamicControl("BuildingsPanel/Jewelry/Combination/YouCanGetStoneText"));
    }

    public void InfoClick()
    {
        // Opens the dialog with no panel data.
        PanelManager.Instance.OpenPanel(typeof(JewelryGetStonesInfoDialog));
    }
}

/// <summary>
/// Tells where stones come from.
/// </summary>
public class JewelryGetStonesInfoDialog : DynamicDialog
{
    protected override void CreateControls()
    {
        base.CreateControls();
        // The caption comes before the info block, so it shows on top.
        AddChild(new DialogCaptionControl(GetCaptionText()));
        AddChild(new DynamicControl("BuildingsPanel/Jewelry/Combination/GetStonesInfo"));
    }

    protected virtual string GetCaptionText()
    {
        return Language.Jewellery_Dialog.GetStones;
    }
}
