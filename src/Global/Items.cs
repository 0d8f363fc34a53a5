using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Braredex.Vikings.Server.API.Dictionary;
using DictionaryInfo;
using EZData;
using UnityEngine;

public delegate void ParameterHandler<T>(T value);
public delegate void Parameter2Handler<T1, T2>(T1 value1, T2 value2);
public delegate void Parameter3Handler<T1, T2, T3>(T1 value1, T2 value2, T3 value3);

public enum UpdateTypes
{
    Add,
    Update,
    Remove,
}

/// <summary>
/// The player's items: how many of each. Changed tells which items changed and how.
/// </summary>
public class ItemsManager
{
    private readonly Dictionary<int, int> _counts = new Dictionary<int, int>();

    public event Action<UpdateTypes, List<int>> Changed;

    public int GetCount(int itemId)
    {
        int count;
        return _counts.TryGetValue(itemId, out count) ? count : 0;
    }

    public void SetCount(int itemId, int count)
    {
        var type = GetCount(itemId) == 0 ? UpdateTypes.Add : count == 0 ? UpdateTypes.Remove : UpdateTypes.Update;
        _counts[itemId] = count;
        if (Changed != null) Changed(type, new List<int> { itemId });
    }
}

/// <summary>
/// Asked before an item is used or bought; it answers through the handler.
/// </summary>
public interface IItemActionValidator
{
    void ValidateUse(Item item, ParameterHandler<bool> resultHandler);
    void ValidateBuy(Item item, ParameterHandler<bool> resultHandler);
    void ValidateBuyAndUse(Item item, ParameterHandler<bool> resultHandler);
}

/// <summary>
/// Asked when an item card's rect changes.
/// </summary>
public interface IBaseItemHelper
{
    void RectChange(DynamicControl control);
}

/// <summary>
/// A card of one item: the player's count and the use, buy and buy-and-use buttons. Use shows
/// while the player has the item, buy while the shop sells it, buy-and-use while the shop sells it
/// and the player has none; an Okular item is neither sold nor used here, which the use warning
/// tells. The card follows the player's inventory, asks the validator before each action and
/// sends it to the server. Its top spacing, bonus block (for boosts) and button layout are the
/// skin's.
/// </summary>
public class BaseItem : DynamicControl
{
    private readonly Property<int> _countProperty = new Property<int>();
    private readonly Property<bool> _useButtonVisibleProperty = new Property<bool>();
    private readonly Property<bool> _buyButtonVisibleProperty = new Property<bool>();
    private readonly Property<bool> _buyAndUseButtonVisibleProperty = new Property<bool>();
    private readonly Property<bool> _useWarningVisibleProperty = new Property<bool>();
    private static IItemActionValidator _validator;
    protected DynamicControl _bonusBlock;
    protected SpacingControl _spacing;

    public BaseItem(string prefab) : base(prefab)
    {
    }

    public Item Item { get; private set; }

    public Property<int> CountProperty
    {
        get { return _countProperty; }
    }

    public int Count
    {
        get { return CountProperty.GetValue(); }
        set { CountProperty.SetValue(value); }
    }

    public Property<bool> UseButtonVisibleProperty
    {
        get { return _useButtonVisibleProperty; }
    }

    public bool UseButtonVisible
    {
        get { return UseButtonVisibleProperty.GetValue(); }
        set { UseButtonVisibleProperty.SetValue(value); }
    }

    public Property<bool> BuyButtonVisibleProperty
    {
        get { return _buyButtonVisibleProperty; }
    }

    public bool BuyButtonVisible
    {
        get { return BuyButtonVisibleProperty.GetValue(); }
        set { BuyButtonVisibleProperty.SetValue(value); }
    }

    public Property<bool> BuyAndUseButtonVisibleProperty
    {
        get { return _buyAndUseButtonVisibleProperty; }
    }

    public bool BuyAndUseButtonVisible
    {
        get { return BuyAndUseButtonVisibleProperty.GetValue(); }
        set { BuyAndUseButtonVisibleProperty.SetValue(value); }
    }

    public Property<bool> UseWarningVisibleProperty
    {
        get { return _useWarningVisibleProperty; }
    }

    public bool UseWarningVisible
    {
        get { return UseWarningVisibleProperty.GetValue(); }
        set { UseWarningVisibleProperty.SetValue(value); }
    }

    /// <summary>
    /// The card's content, shown while the card is.
    /// </summary>
    public GameObject InnerContent
    {
        get { return Instance; }
    }

    public void SetItem(Item item)
    {
        Item = item;
        if (Instance) UpdateData();
    }

    protected override void CreateControls()
    {
        base.CreateControls();
        UpdateData();
        SetTopSize();
        _bonusBlock = AddChild<DynamicControl>(new DynamicControl("GameItemBonus"));
        _bonusBlock.Visible = Item != null && Item.ItemGroup == ItemGroup.Boost;
        CoreBase.Game.ItemsManager.Changed += ItemsChangedHandler;
    }

    /// <summary>
    /// Sizes the top spacing, made once; run again when the data changes.
    /// </summary>
    protected virtual void SetTopSize()
    {
        if (_spacing == null) _spacing = AddChild(new SpacingControl(768, 256));
    }

    protected override void UpdateData()
    {
        if (Item == null) return;
        var sold = Item.AccessType != ItemAccessTypes.Okular;
        Count = CoreBase.Game.ItemsManager.GetCount(Item.Id);
        UseWarningVisible = !sold;
        UseButtonVisible = sold && Count > 0;
        BuyButtonVisible = sold;
        BuyAndUseButtonVisible = sold && Count == 0;
        UpdateButtonsPosition();
        if (_spacing != null) SetTopSize();
    }

    protected virtual void UpdateButtonsPosition()
    {
    }

    protected virtual void ItemsChangedHandler(UpdateTypes type, List<int> list)
    {
        if (Item != null && list.Contains(Item.Id)) UpdateData();
    }

    protected override void RectChanged()
    {
        IoCSetup.Resolve<IBaseItemHelper>().RectChange(this);
    }

    /// <summary>
    /// The one validator of the game, which remembers the player's answers.
    /// </summary>
    private static IItemActionValidator Validator
    {
        get { return _validator ?? (_validator = IoCSetup.Resolve<IItemActionValidator>()); }
    }

    public void UseClick()
    {
        Use(Item);
    }

    public void BuyClick()
    {
        Validator.ValidateBuy(Item, ok => Send(ok, "Items.BuyItem", Item));
    }

    public void BuyAndUseClick()
    {
        Validator.ValidateBuyAndUse(Item, ok => Send(ok, "Items.BuyAndUseItem", Item));
    }

    /// <summary>
    /// Uses the item in the current city, once the validator allows it.
    /// </summary>
    public static void Use(Item item)
    {
        Validator.ValidateUse(item, ok => Send(ok, "Items.UseItem", item));
    }

    private static void Send(bool allowed, string request, Item item)
    {
        if (allowed) CoreBase.Server.Send(request, CoreBase.Game.User.CurrentCityId, item.Id);
    }

    public override void Clean()
    {
        CoreBase.Game.ItemsManager.Changed -= ItemsChangedHandler;
        _spacing = null;
        base.Clean();
    }
}

public class ShopItem : BaseItem
{
    public ShopItem(string prefab = "GameItemShop") : base(prefab)
    {
    }
}

public class InventoryItem : BaseItem
{
    public InventoryItem(string prefab = "GameItemInventory") : base(prefab)
    {
    }
}

/// <summary>
/// A card of the clan market, in one of its tabs.
/// </summary>
public class AllianceMarketItem : BaseItem
{
    public AllianceMarketItem(int substate, string prefab = "GameItemAllianceMarket") : base(prefab)
    {
        Substate = substate;
    }

    public int Substate { get; private set; }
}

/// <summary>
/// The card of a VIP item: the first item of the type, or the one given.
/// </summary>
public class VipItem : BaseItem
{
    public VipItem(ItemType itemType = ItemType.VipPoints, int itemId = 0) : base("GameItemVip")
    {
        SetItem(itemId != 0 ? CoreBase.Game.Dictionary.Items[itemId] : CoreBase.Game.Dictionary.Items.Values.First(item => item.Type == itemType));
    }
}

/// <summary>
/// A boost card between its top and bottom spacing.
/// </summary>
public class BuyableBoostItem : BaseItem
{
    public BuyableBoostItem() : base("GameItemBoost")
    {
    }

    protected override void SetTopSize()
    {
        AddTopSpacing();
    }

    protected override void CreateControls()
    {
        base.CreateControls();
        AddBottomSpacing();
    }

    protected virtual void AddTopSpacing()
    {
        AddChild(new VBorderSpacingControl(200));
    }

    protected virtual void AddBottomSpacing()
    {
        AddChild(new VBorderSpacingControl(10));
    }
}

/// <summary>
/// The tabs of the items panel.
/// </summary>
public class ItemTabsContainer : DynamicControl
{
    public ItemTabsContainer() : base("ItemTabsContainer")
    {
    }
}

/// <summary>
/// A list of the shop's items, or of the player's, of one group: it opens with the group
/// ("group"), the item type to keep ("itemType") and, for the player's items, "inventory". A
/// message tells when the list is empty.
/// </summary>
public class ItemShopContent : DynamicPanel
{
    protected bool _isInventory;
    protected ItemGroup _group;
    protected Scroll _list;
    protected DynamicControl _message;
    protected DynamicControl _messageSpacing;
    protected List<ShopItem> _shopItems = new List<ShopItem>();

    protected override void CreateControls()
    {
        base.CreateControls();
        _group = Data.Get<ItemGroup>("group");
        _isInventory = Data.Contain("inventory");
        AddTopBorder();
        _messageSpacing = AddChild(new VBorderSpacingControl(20));
        _message = AddChild<DynamicControl>(new DynamicControl("ItemsStore/NoItemsMessage"));
        _list = AddChild(new Scroll());
        AddBottomBorder();
        FillItems();
    }

    protected virtual void AddTopBorder()
    {
        AddChild(new DynamicControl("ItemsStore/TopBorder"));
    }

    protected virtual void AddBottomBorder()
    {
        AddChild(new DynamicControl("ItemsStore/BottomBorder"));
    }

    /// <summary>
    /// Fills the list with the player's items, or with the shop's items of the group in their
    /// order.
    /// </summary>
    protected virtual void FillItems()
    {
        if (_isInventory)
        {
            FillMyItems(_group);
            return;
        }
        var index = 0;
        var items = CoreBase.Game.Dictionary.Items.Values.Where(item => item.ItemGroup == _group).OrderBy(item => item.SortId).ToList();
        for (var i = 0; i < items.Count; i++) AddShopItem(items[i], i, ref index);
        Update();
    }

    /// <summary>
    /// Lists the items of the group that the player has.
    /// </summary>
    protected void FillMyItems(ItemGroup group)
    {
        var items = CoreBase.Game.Dictionary.Items.Values.Where(item => (group == ItemGroup.AllAll || item.ItemGroup == group) && CoreBase.Game.ItemsManager.GetCount(item.Id) > 0);
        foreach (var item in items.OrderBy(item => item.SortId)) _list.AddChild(IoCSetup.Resolve<InventoryItem>()).SetItem(item);
        _message.Visible = _messageSpacing.Visible = _list.ChildCount == 0;
        Update();
    }

    /// <summary>
    /// Shows the item in the list's next card, reusing a card the list already has.
    /// </summary>
    protected void AddShopItem(Item def, int i, ref int index)
    {
        var card = index < _shopItems.Count ? _shopItems[index] : _list.AddChild(IoCSetup.Resolve<ShopItem>());
        card.SetItem(def);
        index++;
    }
}
