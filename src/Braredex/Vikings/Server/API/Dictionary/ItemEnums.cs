namespace Braredex.Vikings.Server.API.Dictionary
{
    /// <summary>
    /// What an item does; AllAll stands for every type in a filter.
    /// </summary>
    public enum ItemType
    {
        AllAll,
        VipPoints,
        HeroXP,
        HeroSpellPoints,
        ClanSpellpower,
        Resource,
        Boost,
        HeroRename,
    }

    /// <summary>
    /// The tier of a unit; tier 0 has no number.
    /// </summary>
    public enum UnitTier
    {
        None,
        Tier1,
        Tier2,
        Tier3,
        Tier4,
        Tier5,
    }

    /// <summary>
    /// The common constants of the game's rules.
    /// </summary>
    public enum CommonConstants
    {
        MaxSpellPowerUpgrade,
        MetalPerSpellpower,
    }

    /// <summary>
    /// The shop's tab an item is in; AllAll stands for every group.
    /// </summary>
    public enum ItemGroup
    {
        AllAll,
        Hot,
        Boost,
        Resource,
        Military,
        Treasure,
    }

    /// <summary>
    /// Where an item can be had: anywhere, or only at the Okular, which neither sells it in the
    /// shop nor lets it be used from the inventory.
    /// </summary>
    public enum ItemAccessTypes
    {
        All,
        Okular,
    }
}
