/*
 * Builds the hero screens out of DynamicControl pieces and keeps them in step with the hero, read
 * each time from CoreBase.Game.User.CurrentCity.Hero and from the game dictionary. HeroManager is
 * the hub: the Raise methods fire its events, and each control that subscribes in CreateControls
 * removes the same handler in Clean, so the two calls must come as a pair. Panels get their
 * arguments through PanelData keys, "slot" from HeroEquipmentBlock.ShowInventory and "skillId"
 * from SkillContextBinding.OnClick, and read them in their own CreateControls. The skill tree
 * nodes are scene components that poll the hero every frame instead of listening to events.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Braredex.Vikings.Server.API.Dictionary;
using Data;
using DictionaryInfo;
using EZData;
using UnityEngine;

/// <summary>
/// Tells what changed of the hero; a run raises the events as the server's updates arrive.
/// </summary>
public class HeroManager
{
    /// <summary>
    /// The int is the city id; SkillTreeItem's handler ignores it and rereads the current city's
    /// hero.
    /// </summary>
    public event Action<int> HeroChanged;
    /// <summary>
    /// HeroEquipmentBlock's handler drops the passed list and reads the current city's armor again.
    /// </summary>
    public event Action<int, List<ArmorData>> HeroArmorChanged;
    public event Action<int> HeroLevelChanged;
    public event Action HeroXpChanged;
    public event Action HeroSpellPowerChanged;
    public event Action FantomChanged;

    public void RaiseHeroChanged(int cityId)
    {
        // An event with no subscribers is null in C#, so invoking it without this check would
        // throw a NullReferenceException; each Raise method below guards the same way.
        if (HeroChanged != null) HeroChanged(cityId);
    }

    public void RaiseHeroArmorChanged(int cityId, List<ArmorData> armors)
    {
        if (HeroArmorChanged != null) HeroArmorChanged(cityId, armors);
    }

    public void RaiseHeroLevelChanged(int level)
    {
        if (HeroLevelChanged != null) HeroLevelChanged(level);
    }

    public void RaiseHeroXpChanged()
    {
        if (HeroXpChanged != null) HeroXpChanged();
    }

    public void RaiseHeroSpellPowerChanged()
    {
        if (HeroSpellPowerChanged != null) HeroSpellPowerChanged();
    }

    public void RaiseFantomChanged()
    {
        if (FantomChanged != null) FantomChanged();
    }
}

/// <summary>
/// The gear of a hero: for each of the six slots (1 head, 2 armor, 3 boots, 4 weapon, 5 and 6
/// accessories) the icon of the armor worn and its grade's background.
/// </summary>
public class GearControl : DynamicControl
{
    /// <summary>
    /// Enumerable.Range gives a new Property for each of the six elements, so no two slots share
    /// one. The index is slot - 1: slot 1 (head) is index 0 and slot 6 is index 5.
    /// </summary>
    private readonly Property<Texture2D>[] _images = Enumerable.Range(0, 6).Select(i => new Property<Texture2D>()).ToArray();
    private readonly Property<Texture2D>[] _classTypes = Enumerable.Range(0, 6).Select(i => new Property<Texture2D>()).ToArray();

    public GearControl(string prefab) : base(prefab)
    {
    }

    public Property<Texture2D> WearedHeadImageProperty { get { return _images[0]; } }
    public Property<Texture2D> WearedArmorImageProperty { get { return _images[1]; } }
    public Property<Texture2D> WearedBootsImageProperty { get { return _images[2]; } }
    public Property<Texture2D> WearedWeaponImageProperty { get { return _images[3]; } }
    public Property<Texture2D> WearedAccessoriesLeftImageProperty { get { return _images[4]; } }
    public Property<Texture2D> WearedAccessoriesRightImageProperty { get { return _images[5]; } }
    public Property<Texture2D> WearedHeadClassTypeProperty { get { return _classTypes[0]; } }
    public Property<Texture2D> WearedArmorClassTypeProperty { get { return _classTypes[1]; } }
    public Property<Texture2D> WearedBootsClassTypeProperty { get { return _classTypes[2]; } }
    public Property<Texture2D> WearedWeaponClassTypeProperty { get { return _classTypes[3]; } }
    public Property<Texture2D> WearedAccessoriesLeftClassTypeProperty { get { return _classTypes[4]; } }
    public Property<Texture2D> WearedAccessoriesRightClassTypeProperty { get { return _classTypes[5]; } }
    public Texture2D WearedHeadImage { get { return _images[0].GetValue(); } }
    public Texture2D WearedArmorImage { get { return _images[1].GetValue(); } }
    public Texture2D WearedBootsImage { get { return _images[2].GetValue(); } }
    public Texture2D WearedWeaponImage { get { return _images[3].GetValue(); } }
    public Texture2D WearedAccessoriesLeftImage { get { return _images[4].GetValue(); } }
    public Texture2D WearedAccessoriesRightImage { get { return _images[5].GetValue(); } }
    public Texture2D WearedHeadClassType { get { return _classTypes[0].GetValue(); } }
    public Texture2D WearedArmorClassType { get { return _classTypes[1].GetValue(); } }
    public Texture2D WearedBootsClassType { get { return _classTypes[2].GetValue(); } }
    public Texture2D WearedWeaponClassType { get { return _classTypes[3].GetValue(); } }
    public Texture2D WearedAccessoriesLeftClassType { get { return _classTypes[4].GetValue(); } }
    public Texture2D WearedAccessoriesRightClassType { get { return _classTypes[5].GetValue(); } }

    /// <summary>
    /// Shows the armor worn.
    /// </summary>
    protected void ShowGear(List<ArmorData> armors)
    {
        // Slots run from 1 to match armor.Slot, and the array index is slot - 1, so slot 4
        // (weapon) writes _images[3] and _classTypes[3].
        for (var slot = 1; slot <= 6; slot++)
        {
            // If two armors share a slot, the first in the list shows. A slot with no armor is not
            // skipped; both of its images are given a null path.
            var armor = armors.FirstOrDefault(a => a.Slot == slot);
            SetImageFromResource(_images[slot - 1], armor == null ? null : armor.Icon);
            // The path ends in the numeric value of ClassType: a ClassType of 3 gives
            // "materialClassBackground/material_background3".
            SetImageFromResource(_classTypes[slot - 1], armor == null ? null : "materialClassBackground/material_background" + (int)armor.ClassType);
        }
    }
}

/// <summary>
/// The hero's gear block, with the icons of the rename and change-look buttons. A slot's click
/// opens the inventory for that slot.
/// </summary>
public class HeroEquipmentBlock : GearControl
{
    private readonly Property<Texture2D> _changeNameIconProperty = new Property<Texture2D>();
    private readonly Property<Texture2D> _changeSkinIconProperty = new Property<Texture2D>();

    public HeroEquipmentBlock() : base("Hero/HeroEquipmentBlock")
    {
    }

    public Property<Texture2D> ChangeNameIconProperty
    {
        get { return _changeNameIconProperty; }
    }

    public Texture2D ChangeNameIcon
    {
        get { return ChangeNameIconProperty.GetValue(); }
    }

    public Property<Texture2D> ChangeSkinIconProperty
    {
        get { return _changeSkinIconProperty; }
    }

    public Texture2D ChangeSkinIcon
    {
        get { return ChangeSkinIconProperty.GetValue(); }
    }

    protected override void CreateControls()
    {
        base.CreateControls();
        // The two button icons are loaded once, when the block is created.
        SetImageFromResource(_changeNameIconProperty, "Hero/ChangeNameIcon", false, true);
        SetImageFromResource(_changeSkinIconProperty, "Hero/ChangeSkinIcon", false, true);
        // The manager's event holds a reference to this block until Clean removes the handler.
        // Until then, every armor change redraws the gear.
        CoreBase.Game.HeroManager.HeroArmorChanged += ArmorChanged;
    }

    /// <summary>
    /// Takes the gear the hero wears now.
    /// </summary>
    public void UpdateGear()
    {
        // Reads the current city's hero, whatever city the event named.
        ShowGear(CoreBase.Game.User.CurrentCity.Hero.Armors);
    }

    /// <summary>
    /// Opens the inventory of the slot's armor.
    /// </summary>
    public void ShowInventory(int slotId)
    {
        var data = new PanelData();
        // HeroInventoryPanel reads this same "slot" key, so the key must change in both places
        // together.
        data.Set("slot", slotId);
        PanelManager.Instance.OpenPanel(typeof(HeroInventoryPanel), data);
    }

    public override void Clean()
    {
        CoreBase.Game.HeroManager.HeroArmorChanged -= ArmorChanged;
        base.Clean();
    }

    private void ArmorChanged(int cityId, List<ArmorData> armors)
    {
        // Both arguments are ignored; UpdateGear fetches the gear itself.
        UpdateGear();
    }
}

/// <summary>
/// The hero screen: its spacing and the gear block, which takes the hero's gear once created.
/// </summary>
public class HeroContent : DynamicControl
{
    protected HeroEquipmentBlock _equipmentBlock;

    public HeroContent(string prefabName) : base(prefabName)
    {
    }

    protected override void CreateControls()
    {
        base.CreateControls();
        AddTopSpacing();
        // The block is added between the two spacings, so it sits between them.
        _equipmentBlock = AddChild(IoCSetup.Resolve<HeroEquipmentBlock>());
        AddBottonSpacing();
        // The first fill happens here; later fills come from HeroArmorChanged through the block's
        // own handler.
        _equipmentBlock.UpdateGear();
    }

    /// <summary>
    /// Both spacing methods are virtual so subclasses can replace the default 10-unit gap.
    /// </summary>
    protected virtual void AddTopSpacing()
    {
        AddChild(new VBorderSpacingControl(10));
    }

    protected virtual void AddBottonSpacing()
    {
        AddChild(new VBorderSpacingControl(10));
    }
}

/// <summary>
/// Renaming the hero.
/// </summary>
public class HeroHistoryPanel : CaptionPanel
{
    protected override void CreateControls()
    {
        base.CreateControls();
        AddChild(IoCSetup.Resolve<RenameHeroContent>());
    }
}

public class FantomDescriptionPanel : CaptionPanel
{
}

/// <summary>
/// A page for each hero skin of the player's fraction.
/// </summary>
public class HeroChangeViewPanel : CaptionPanel
{
    protected override void CreateControls()
    {
        base.CreateControls();
        // One skin page per key of the player's fraction, in the order the key collection
        // enumerates.
        foreach (var skinId in CoreBase.Game.Dictionary.HeroSkins[CoreBase.Game.User.Fraction].Keys)
        {
            AddChild(IoCSetup.Resolve<Veltelix.SkinContentBlockSwipeItem>(skinId));
        }
    }
}

public class HeroCharacteristicsPanel : CaptionPanel
{
}

/// <summary>
/// The hero's and the monster's skill trees, which count their free points on one tab button.
/// </summary>
public class HeroSkillsCategoryPanel : CaptionPanel
{
    protected override void CreateControls()
    {
        base.CreateControls();
        // One tab button is shared by both trees; each tree keeps a reference to it.
        var tab = AddChild(IoCSetup.Resolve<SkillTreeTabButton>());
        // The hero tree is added first and the monster tree second. Neither passes a set id, so
        // SetId stays -1.
        foreach (var isMonster in new[] { false, true })
        {
            var tree = IoCSetup.Resolve<SkillTreeItem>("Hero/Skills/SkillTree", isMonster);
            tree.TreeTabButton = tab;
            AddChild(tree);
        }
    }
}

/// <summary>
/// The player's armor for the hero's slot ("slot").
/// </summary>
public class HeroInventoryPanel : CaptionPanel
{
    public int Slot { get; private set; }

    protected override void CreateControls()
    {
        base.CreateControls();
        // Read after base.CreateControls; the value comes from the "slot" key that
        // HeroEquipmentBlock.ShowInventory sets.
        Slot = Data.Get<int>("slot");
    }
}

/// <summary>
/// An item the hero can use: its icon loads on demand, and a click on use tells who listens.
/// </summary>
public class ResourceItem : DynamicControl
{
    private readonly Property<Texture2D> _imageProperty = new Property<Texture2D>();

    public ResourceItem(string prefab) : base(prefab)
    {
    }

    /// <summary>
    /// Raised by UseClickHandler with the item that SetItem stored.
    /// </summary>
    public event Action<Item> UseClick;

    public Item Item { get; private set; }

    public Property<Texture2D> ImageProperty
    {
        get { return _imageProperty; }
    }

    public void SetItem(Item item)
    {
        Item = item;
    }

    public void LoadImage()
    {
        // SetItem must come first, or Item is null and this throws. An item with Id 12 loads
        // "items/item_12.unity3d".
        SetImage(ImageProperty, "items/item_" + Item.Id + ".unity3d");
    }

    public void UseClickHandler()
    {
        if (UseClick != null) UseClick(Item);
    }
}

/// <summary>
/// A list of the items that fill the hero up, refilled when the hero changes; using one goes
/// through the item checks and then to the server.
/// </summary>
public abstract class HeroItemsPanel : CaptionPanel
{
    /// <summary>
    /// Subclasses assign the list before calling base.CreateControls, because FillList reads it
    /// there.
    /// </summary>
    protected List<Item> _itemList;
    protected Scroll _scroll;

    /// <summary>
    /// Children are added in this order: top spacing, header, scroll, spacing, the items inside the
    /// scroll, then bottom spacing. AddHeader therefore places its content above the scroll.
    /// </summary>
    protected override void CreateControls()
    {
        base.CreateControls();
        AddTopSpacing();
        AddHeader();
        _scroll = AddChild(new Scroll());
        AddSpacing();
        // FillList must run after _scroll exists, since it clears and fills the scroll.
        FillList();
        AddBottomSpacing();
    }

    protected List<Item> GetItems(ItemType type)
    {
        // Returns a new list on each call, filtered from all dictionary items by type, in the
        // order Values yields them.
        return CoreBase.Game.Dictionary.Items.Values.Where(item => item.Type == type).ToList();
    }

    protected virtual void FillList()
    {
        // FillList is also the handler for the hero's XP and spell power events. Each call clears
        // the scroll and rebuilds every row from _itemList.
        _scroll.CleanChilds();
        foreach (var item in _itemList)
        {
            var control = new ResourceItem("GameItem");
            control.SetItem(item);
            control.UseClick += ItemOnUseClick;
            _scroll.AddChild(control);
            // A 5-unit gap follows every item, the last one included.
            AddBetweenItemsSpacing();
        }
    }

    protected void ItemOnUseClick(Item item)
    {
        BaseItem.Use(item);
    }

    protected virtual void AddTopSpacing()
    {
        AddChild(new VBorderSpacingControl(10));
    }

    /// <summary>
    /// What shows above the items; nothing by default.
    /// </summary>
    protected virtual void AddHeader()
    {
    }

    protected virtual void AddBottomSpacing()
    {
        AddChild(new VBorderSpacingControl(10));
    }

    protected virtual void AddSpacing()
    {
        AddChild(new VBorderSpacingControl(5));
    }

    protected virtual void AddBetweenItemsSpacing()
    {
        _scroll.AddChild(new VBorderSpacingControl(5));
    }

    public override void Clean()
    {
        // Both handlers are removed whatever the subclass added; in C#, removing a handler that
        // was never added does nothing.
        CoreBase.Game.HeroManager.HeroXpChanged -= FillList;
        CoreBase.Game.HeroManager.HeroSpellPowerChanged -= FillList;
        base.Clean();
    }
}

/// <summary>
/// The items that give the hero experience.
/// </summary>
public class HeroXpItemsPanel : HeroItemsPanel
{
    protected Item _suitableItem;

    protected override void CreateControls()
    {
        // Must be set before base.CreateControls, which calls FillList.
        _itemList = GetXpItems();
        base.CreateControls();
        // Subscribed after the first fill, so later XP changes rebuild the list.
        CoreBase.Game.HeroManager.HeroXpChanged += FillList;
    }

    protected List<Item> GetXpItems()
    {
        return GetItems(ItemType.HeroXP);
    }
}

/// <summary>
/// The items that give the hero energy, under the energy bar.
/// </summary>
public class HeroSpellPowerItemsPanel : HeroItemsPanel
{
    protected override void CreateControls()
    {
        // Same order as the XP panel: list first, then the base build, then the subscription.
        _itemList = GetSpellPowerItems();
        base.CreateControls();
        CoreBase.Game.HeroManager.HeroSpellPowerChanged += FillList;
    }

    protected override void AddHeader()
    {
        // Added through AddHeader, so the bar sits above the item scroll.
        AddChild(IoCSetup.Resolve<HeroSpellPowerBarControl>());
    }

    protected List<Item> GetSpellPowerItems()
    {
        return GetItems(ItemType.HeroSpellPoints);
    }
}

/// <summary>
/// The hero's energy bar: how full it is, and a line of information.
/// </summary>
public class HeroSpellPowerBarControl : DynamicControl
{
    private readonly Property<float> _valueProperty = new Property<float>();
    private readonly Property<string> _infoTextProperty = new Property<string>();

    public HeroSpellPowerBarControl(string prefab) : base(prefab)
    {
    }

    public Property<float> ValueProperty
    {
        get { return _valueProperty; }
    }

    public float Value
    {
        get { return ValueProperty.GetValue(); }
        set { ValueProperty.SetValue(value); }
    }

    public Property<string> InfoTextProperty
    {
        get { return _infoTextProperty; }
    }

    public string InfoText
    {
        get { return InfoTextProperty.GetValue(); }
        set { InfoTextProperty.SetValue(value); }
    }

    protected override void CreateControls()
    {
        base.CreateControls();
        // Filled once at creation so the bar shows a value before the first spell power event.
        UpdateValue();
        CoreBase.Game.HeroManager.HeroSpellPowerChanged += UpdateValue;
    }

    public override void Clean()
    {
        CoreBase.Game.HeroManager.HeroSpellPowerChanged -= UpdateValue;
        base.Clean();
    }

    private void UpdateValue()
    {
        var hero = CoreBase.Game.User.CurrentCity.Hero;
        // The float cast makes the division floating-point: 30 of 120 gives 0.25. A maximum of 0
        // gives infinity, or NaN when both are 0, rather than an exception.
        Value = (float)hero.SpellPower / hero.SpellPowerMax;
    }
}

/// <summary>
/// The tab of a skill tree, with the counts of free points of the hero's and the monster tree.
/// </summary>
public class SkillTreeTabButton : DynamicControl
{
    private readonly Property<string> _counterTextProperty = new Property<string>();

    public SkillTreeTabButton() : base("Hero/Skills/SkillTreeTabButton")
    {
    }

    /// <summary>
    /// Both counts are set from outside. CounterText changes only when UpdateCounter runs, so 3 and
    /// 2 show "5" only after that call.
    /// </summary>
    public int Counter { get; set; }
    public int AdditionalCounter { get; set; }

    public Property<string> CounterTextProperty
    {
        get { return _counterTextProperty; }
    }

    public string CounterText
    {
        get { return CounterTextProperty.GetValue(); }
        set { CounterTextProperty.SetValue(value); }
    }

    public void UpdateCounter()
    {
        // The tab shows the sum of the two counts.
        CounterText = (Counter + AdditionalCounter).ToString();
    }
}

/// <summary>
/// A skill tree of the hero, or of the monster (IsMonster), or of a skill set: it shows the free
/// points, and again when the hero changes.
/// </summary>
public class SkillTreeItem : DynamicControl
{
    private readonly Property<string> _skillPointsProperty = new Property<string>();

    /// <summary>
    /// A setId of -1 is the default for trees that belong to no skill set.
    /// </summary>
    public SkillTreeItem(string prefabName, bool isMonster, int setId = -1) : base(prefabName)
    {
        IsMonster = isMonster;
        SetId = setId;
    }

    public bool IsMonster { get; private set; }
    public int SetId { get; private set; }
    public SkillTreeTabButton TreeTabButton { get; set; }

    public Property<string> SkillPointsProperty
    {
        get { return _skillPointsProperty; }
    }

    public string SkillPoints
    {
        get { return SkillPointsProperty.GetValue(); }
        set { SkillPointsProperty.SetValue(value); }
    }

    protected override void CreateControls()
    {
        base.CreateControls();
        // Shown once at creation, then again on each HeroChanged.
        UpdateSkillPoints();
        CoreBase.Game.HeroManager.HeroChanged += HeroChanged;
    }

    protected virtual void UpdateSkillPoints()
    {
        var hero = CoreBase.Game.User.CurrentCity.Hero;
        // IsMonster selects FreePointsMonster over FreePoints.
        SkillPoints = (IsMonster ? hero.FreePointsMonster : hero.FreePoints).ToString();
    }

    public override void Clean()
    {
        CoreBase.Game.HeroManager.HeroChanged -= HeroChanged;
        base.Clean();
    }

    private void HeroChanged(int cityId)
    {
        UpdateSkillPoints();
    }
}

/// <summary>
/// The scene objects a skill tree's nodes take their level label and arrows from.
/// </summary>
public class SkillContentContainer : MonoBehaviour
{
    public UILabel Level;
    public GameObject ArrowBlock;
}

/// <summary>
/// A node of the skill tree in its scene: it shows the hero's level of the skill, whether it is
/// learned or can be, and its icon; a click opens the skill's details.
/// </summary>
public class SkillContextBinding : MonoBehaviour
{
    public int SkillId;
    public int SetId;
    public UILabel Level;
    protected GameObject _arrowBlock;
    protected int _researchBlockTop;
    protected int _heroSkillLevel;
    protected HeroSkill _dictionarySkill;
    protected string _skillIconPath;

    private void Start()
    {
        // Unity calls Start once, before the first Update, so the arrow lookup and container
        // defaults are in place before the per-frame refresh.
        InitOnStart();
    }

    private void Update()
    {
        InitOnUpdate();
    }

    protected virtual void InitOnStart()
    {
        InitParameters();
        UpdateProperties(GetComponentInParent<SkillContentContainer>());
        Refresh();
    }

    protected virtual void InitParameters()
    {
        var arrows = transform.Find("Arrows");
        // Transform.Find with a plain name looks only at direct children, so the arrows must be an
        // immediate child named "Arrows".
        _arrowBlock = arrows == null ? null : arrows.gameObject;
    }

    protected virtual void UpdateProperties(SkillContentContainer container)
    {
        if (container == null) return;
        // Values already set, in the Inspector or by InitParameters, win; the container fills only
        // the empty ones.
        Level = Level ?? container.Level;
        _arrowBlock = _arrowBlock ?? container.ArrowBlock;
    }

    /// <summary>
    /// Follows the hero each frame.
    /// </summary>
    protected virtual void InitOnUpdate()
    {
        // Refresh runs every frame for every node, repeating the dictionary lookup and the
        // requirement check each time.
        Refresh();
    }

    protected virtual void OnClick()
    {
        var data = new PanelData();
        data.Set("skillId", SkillId);
        // HeroSkillDetailsContent reads this same "skillId" key.
        PanelManager.Instance.OpenPanel(typeof(HeroSkillDetailsContent), data);
    }

    private void Refresh()
    {
        var hero = CoreBase.Game.User.CurrentCity.Hero;
        _dictionarySkill = CoreBase.Game.Dictionary.HeroSkills[SkillId];
        // TryGetValue leaves 0 when the hero lacks the skill, so an unlearned skill counts as
        // level 0.
        hero.Skills.TryGetValue(SkillId, out _heroSkillLevel);
        UpdateSkinAndArrows(hero);
        UpdateLevel();
        UpdateIcon();
    }

    protected virtual void UpdateSkinAndArrows(HeroData heroData)
    {
        // Learned means level above 0. It drives the arrows and whether the level label is
        // enabled.
        var learned = _heroSkillLevel > 0;
        UpdateArrows(learned);
        // The check is for the next level: a skill at level 2 is checked for level 3. The result
        // is negated before it becomes availability.
        UpdateIsAvailable(!DataHelper.GetHeroSkillRequirementProblems(SkillId, _heroSkillLevel + 1, heroData));
        UpdateLabels(learned);
    }

    protected virtual void UpdateLevel()
    {
        if (Level != null) Level.text = _heroSkillLevel.ToString();
    }

    protected virtual void UpdateArrows(bool learned)
    {
        // A UnityEngine.Object tests false when null or destroyed, so a missing arrow block is
        // skipped.
        if (_arrowBlock) _arrowBlock.SetActive(learned);
    }

    protected virtual void UpdateIsAvailable(bool available)
    {
        // Unavailable skills are drawn at half alpha.
        if (Level != null) Level.alpha = available ? 1 : 0.5f;
    }

    protected virtual void UpdateLabels(bool learned)
    {
        // The label still gets its text, but it stays hidden until the skill is learned.
        if (Level != null) Level.enabled = learned;
    }

    protected virtual void UpdateIcon()
    {
        _skillIconPath = _dictionarySkill.Icon;
    }
}

/// <summary>
/// A skill's description: its level out of its maximum.
/// </summary>
public class HeroSkillDescriptionBlock : DynamicControl
{
    private readonly Property<string> _additionalInfoProperty = new Property<string>();

    public HeroSkillDescriptionBlock(string prefab = null) : base(prefab)
    {
    }

    public int SkillId { get; set; }

    public Property<string> AdditionalInfoProperty
    {
        get { return _additionalInfoProperty; }
    }

    public string AdditionalInfo
    {
        get { return AdditionalInfoProperty.GetValue(); }
        set { AdditionalInfoProperty.SetValue(value); }
    }

    protected override void UpdateControls()
    {
        base.UpdateControls();
        int level;
        // level stays 0 when the hero lacks the skill.
        CoreBase.Game.User.CurrentCity.Hero.Skills.TryGetValue(SkillId, out level);
        // Level 2 of a skill with MaxLevel 5 passes 2 and 5 as the format's first and second
        // arguments.
        AdditionalInfo = GetAdditionalInfoString(level, CoreBase.Game.Dictionary.HeroSkills[SkillId].MaxLevel);
    }

    protected virtual string GetAdditionalInfoString(int currentLevel, int maxLevel)
    {
        return string.Format(Language.Researches_Dialog.SkillLevel, currentLevel, maxLevel);
    }
}

/// <summary>
/// The details of a skill ("skillId"): its description between spacing.
/// </summary>
public class HeroSkillDetailsContent : CaptionPanel
{
    protected override void CreateControls()
    {
        base.CreateControls();
        AddTopSpacing();
        var block = IoCSetup.Resolve<HeroSkillDescriptionBlock>("Hero/Skills/HeroSkillDescriptionBlock");
        // SkillId is set before AddChild so the block has it when UpdateControls reads it.
        block.SkillId = Data.Get<int>("skillId");
        AddChild(block);
        AddBottomSpacing();
    }

    protected virtual void AddTopSpacing()
    {
        AddChild(new VBorderSpacingControl(10));
    }

    protected virtual void AddBottomSpacing()
    {
        AddChild(new VBorderSpacingControl(10));
    }
}

/// <summary>
/// Renaming the hero: what the rename item does and how many the player has.
/// </summary>
public class RenameHeroContent : DynamicControl
{
    private readonly Property<string> _itemDescriptionProperty = new Property<string>();
    private readonly Property<string> _countTextProperty = new Property<string>();
    protected Item item;

    public RenameHeroContent() : base("Hero/RenameHeroContent")
    {
    }

    public int Count { get; private set; }

    public Property<string> ItemDescriptionProperty
    {
        get { return _itemDescriptionProperty; }
    }

    public string ItemDescription
    {
        get { return ItemDescriptionProperty.GetValue(); }
        set { ItemDescriptionProperty.SetValue(value); }
    }

    public Property<string> CountTextProperty
    {
        get { return _countTextProperty; }
    }

    public string CountText
    {
        get { return CountTextProperty.GetValue(); }
        set { CountTextProperty.SetValue(value); }
    }

    protected override void CreateControls()
    {
        base.CreateControls();
        // First throws InvalidOperationException if the dictionary has no item of type HeroRename.
        item = CoreBase.Game.Dictionary.Items.Values.First(i => i.Type == ItemType.HeroRename);
        // Counted once at creation; the text does not follow later changes.
        Count = CoreBase.Game.ItemsManager.GetCount(item.Id);
        SetItemDescription();
        SetCountText();
    }

    protected virtual void SetItemDescription()
    {
        // The item's display name is looked up by its id and put into the description's format
        // string.
        ItemDescription = string.Format(Language.PalaceWarrior_Dialog.WithHelpOfItemRenamingHeroYouCanAtAnyMomentChangeNameOfYourHero, Language.Items.Name[item.Id]);
    }

    protected virtual void SetCountText()
    {
        CountText = Count.ToString();
    }
}
