using System.Collections.Generic;
using Data;
using EZData;
using UnityEngine;

/// <summary>
/// The forge: captioned with its building's name, it shows the craft under way in the city.
/// </summary>
public class CraftArmorPanel : CaptionPanel
{
    protected int _buildingId = (int)DictionaryInfo.BuildingType.Forge;

    protected override void CreateControls()
    {
        base.CreateControls();
        Caption = GetPanelCaption();
        var craft = CoreBase.Game.User.CurrentCity.Craft;
        if (craft != null) AddChild(IoCSetup.Resolve<CraftProgressLayer>(craft, PreferableSize));
    }

    protected virtual string GetPanelCaption()
    {
        return DataHelper.GetBuildingName(_buildingId, CoreBase.Game.User.Fraction);
    }
}

/// <summary>
/// The craft under way, over its panel: cancelling asks first, and a yes sends the cancel to the
/// server.
/// </summary>
public class CraftProgressLayer : DynamicControl
{
    public CraftProgressLayer(CraftData craftData, Point parentSize) : base("Forge/CraftProgressLayer")
    {
        CraftData = craftData;
        ParentSize = parentSize;
    }

    public CraftData CraftData { get; private set; }
    public Point ParentSize { get; private set; }

    protected string PanelCaption
    {
        get { return Language.Forge_Dialog.EquipmentCrafting; }
    }

    public virtual void CancelClick()
    {
        PanelManager.OpenAlertDialog(PanelCaption, Language.Message.YouSureYouWantToCancelCreationOfItem, () =>
        {
            PanelManager.Back();
            CoreBase.Server.Craft.CancelCraft(CoreBase.Game.User.CurrentCityId, CraftData.Key);
        }, Language.Common.Yes, PanelManager.Back, Language.Common.Noo, true);
    }
}

/// <summary>
/// The textures of a craft's four material slots.
/// </summary>
public class CraftMaterialSlotsHelper : MonoBehaviour
{
    public UITexture FirsTexture;
    public UITexture SecondTexture;
    public UITexture ThirdTexture;
    public UITexture FourthTexture;
}

/// <summary>
/// The material slots of the armor to craft: a slot is available when the armor takes a material
/// in it. The chance of success shows as a percent, with the amount of lower grade it allows.
/// </summary>
public class CraftArmorSelectMaterialBlock : DynamicControl
{
    private readonly Property<string> _percentTextProperty = new Property<string>();
    private readonly Property<float> _lowerAmountProperty = new Property<float>();
    protected CraftMaterialSlotsHelper _helper;

    public CraftArmorSelectMaterialBlock(DictionaryInfo.Armor armor) : base("Forge/CraftArmorSelectMaterialBlock")
    {
        Armor = armor;
    }

    public DictionaryInfo.Armor Armor { get; private set; }

    public Property<string> PercentTextProperty
    {
        get { return _percentTextProperty; }
    }

    public string PercentText
    {
        get { return PercentTextProperty.GetValue(); }
        set { PercentTextProperty.SetValue(value); }
    }

    public Property<float> LowerAmountProperty
    {
        get { return _lowerAmountProperty; }
    }

    public float LowerAmount
    {
        get { return LowerAmountProperty.GetValue(); }
        set { LowerAmountProperty.SetValue(value); }
    }

    protected override void CreateControls()
    {
        base.CreateControls();
        _helper = Instance.GetComponent<CraftMaterialSlotsHelper>();
        InitColorsSprites();
        SetSlot1AvailableStatus(Armor.MaterialSlots > 0);
        SetSlot2AvailableStatus(Armor.MaterialSlots > 1);
        SetSlot3AvailableStatus(Armor.MaterialSlots > 2);
        SetSlot4AvailableStatus(Armor.MaterialSlots > 3);
        SetResultSlotAvailableStatus(Armor.MaterialSlots > 0);
        var percent = 100 * Armor.MaterialSlots / 4;
        ShowPercentegeValue(percent);
        LowerAmount = GetLowerAmount(MaterialClassType.Simple, true, percent);
    }

    /// <summary>
    /// Every slot texture starts opaque.
    /// </summary>
    protected virtual void InitColorsSprites()
    {
        foreach (var texture in new[] { _helper.FirsTexture, _helper.SecondTexture, _helper.ThirdTexture, _helper.FourthTexture }) texture.alpha = 1;
    }

    protected virtual void ShowPercentegeValue(int percent)
    {
        PercentText = percent + "%";
    }

    /// <summary>
    /// The share of a lower grade that the percent leaves: none for the root material.
    /// </summary>
    protected virtual float GetLowerAmount(MaterialClassType type, bool root, int percent)
    {
        return root ? 0f : (100 - percent) / 100f;
    }

    protected virtual void SetSlot1AvailableStatus(bool available)
    {
        _helper.FirsTexture.enabled = available;
    }

    protected virtual void SetSlot2AvailableStatus(bool available)
    {
        _helper.SecondTexture.enabled = available;
    }

    protected virtual void SetSlot3AvailableStatus(bool available)
    {
        _helper.ThirdTexture.enabled = available;
    }

    protected virtual void SetSlot4AvailableStatus(bool available)
    {
        _helper.FourthTexture.enabled = available;
    }

    protected virtual void SetResultSlotAvailableStatus(bool available)
    {
    }
}

/// <summary>
/// Picks the material for a slot: each grade's row shows how many the player has.
/// </summary>
public class SelectMaterialDialog : DynamicDialog
{
    private readonly Property<Vector3> _positionProperty = new Property<Vector3>();

    public SelectMaterialDialog(MaterialSlot slot, Dictionary<MaterialSlot, ICraftSelected> selected) : base("Forge/SelectMaterialDialog")
    {
        Slot = slot;
        Selected = selected;
    }

    public MaterialSlot Slot { get; private set; }
    public Dictionary<MaterialSlot, ICraftSelected> Selected { get; private set; }

    public Property<Vector3> PositionProperty
    {
        get { return _positionProperty; }
    }

    public Vector3 Position
    {
        get { return PositionProperty.GetValue(); }
        set { PositionProperty.SetValue(value); }
    }

    protected override void CreateControls()
    {
        base.CreateControls();
        SetPosition();
        var helpers = Instance.GetComponentsInChildren<CraftSelectedMaterialHelper>();
        for (var i = 0; i < helpers.Length; i++)
        {
            int count;
            CoreBase.Game.User.Materials.TryGetValue((MaterialClassType)i, out count);
            ((UILabel)helpers[i].Count).text = FormatCountValue(count);
        }
    }

    /// <summary>
    /// Over the slot it picks for.
    /// </summary>
    protected virtual void SetPosition()
    {
        Position = new Vector3(-300 + 200 * (int)Slot, 0);
    }

    protected virtual string FormatCountValue(int count)
    {
        return count.ToString();
    }
}

/// <summary>
/// The progress of a craft over an armor category.
/// </summary>
public class CraftItemsCategoryProgress : DynamicControl
{
    public CraftItemsCategoryProgress() : base("Forge/CraftItemsCategoryProgress")
    {
    }
}
