namespace Braredex.Vikings.Server.API.StatisticKeys.ParticalStatistics
{
    /// <summary>
    /// The bonuses of the clan's researches.
    /// </summary>
    public enum AllianceResearchType
    {
        None,
        MeleeDamage,
        RangedDamage,
        CavalryDamage,
        DestroerDamage,
        SiegeDamage,
        ScoutDamage,
        MeleeDefence,
        RangedDefence,
        CavalryDefence,
        DestroerDefence,
        SiegeDefence,
        ScoutingDefence,
    }
}

namespace Braredex.Vikings.Server.API.StatisticKeys.GraphStatistics
{
    /// <summary>
    /// The bonus a hero's skin gives; its value indexes Language.Liders.Bonuses.
    /// </summary>
    public enum HeroSkinBonusType
    {
        None,
        AllUnitsOffenseAll,
        AllUnitsDefenseAll,
    }
}
