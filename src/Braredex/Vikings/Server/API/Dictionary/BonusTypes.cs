/*
 * Enumerations that key the bonus lookups. ResearchType keys the player's and the dictionary's
 * researches, HeroSkillsType is matched against hero skill entries, CharacterType keys armor
 * bonuses, and BoostType keys the boosts of items, titles, city skins and VIP. ProtectionType and
 * ArmorCategory describe each piece of armor. No member has an explicit value, so each enum
 * numbers from 0 in declaration order, and inserting or removing a member renumbers all the
 * members after it.
 */
namespace Braredex.Vikings.Server.API.Dictionary
{
    /// <summary>
    /// The bonuses of researches.
    /// </summary>
    public enum ResearchType
    {
        /// <summary>
        /// None is 0, the value of any ResearchType field that was never set.
        /// </summary>
        None,
        GeneralDmg,
        GeneralDef,
        HpMilUnits,
        HpUnits,
        MilitaryDmgBonusWhenDefends,
        MilitaryDmgBonusWhenAttacks,
        MilitaryDefBonusWhenDefends,
        MilitaryDefBonusWhenAttacks,
        HpBonusWhenDefends,
        HpBonusWhenAttacks,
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
        ScoutingSpeed,
        AllUnitsSpeed,
    }

    /// <summary>
    /// The bonuses of the hero's skills.
    /// </summary>
    public enum HeroSkillsType
    {
        /// <summary>
        /// HeroSkillValues compares a skill's dictionary type with one of these to decide whether
        /// the skill counts.
        /// </summary>
        None,
        AllArmyDamage,
        AllArmyDefence,
        AllArmyHealth,
        MeleeDamage,
        RangeDamage,
        CavalryDamage,
        KillerDamage,
        SiegeDamage,
        ScoutDamage,
        MeleeDefense,
        RangeDefense,
        CavalryDefense,
        KillerDefense,
        SiegeDefense,
        ScoutDefense,
        MeleeHealth,
        RangeHealth,
        CavalryHealth,
        KillerHealth,
        SiegeHealth,
        ScoutHealth,
    }

    /// <summary>
    /// The characteristics that armor and jewels give.
    /// </summary>
    public enum CharacterType
    {
        /// <summary>
        /// These key ArmorData.Bonuses; None is 0 and so is also the default value.
        /// </summary>
        None,
        MilitaryDmgBonusWhenDefends,
        MilitaryDmgBonusWhenAttacks,
        DefenceBonus,
        MilitaryDefBonusWhenDefends,
        MilitaryDefBonusWhenAttacks,
        HpBonus,
        HpBonusWhenDefends,
        HpBonusWhenAttacks,
        MeleeDamage,
        RangeDamage,
        CavalryDamage,
        KillerDamage,
        SiegeDamage,
        ScoutDamage,
        MeleeDefence,
        RangeDefence,
        CavalryDefence,
        KillerDefence,
        SiegeDefence,
        ScoutDefence,
        MeleeHealth,
        RangeHealth,
        CavalryHealth,
        KillerHealth,
        SiegeHealth,
        ScoutHealth,
        Damage,
        JewelryGemImprovingRollback,
    }

    /// <summary>
    /// The armor slots that jewels go into.
    /// </summary>
    public enum ProtectionType
    {
        /// <summary>
        /// There is no None member: Helmet is 0, so an ArmorData whose ProtectionType was never set
        /// reads as Helmet.
        /// </summary>
        Helmet,
        Armor,
        Arms,
        SmallShield,
        LargeShield,
    }

    /// <summary>
    /// The kinds of armor: the player's own and what is won from invaders.
    /// </summary>
    public enum ArmorCategory
    {
        /// <summary>
        /// Likewise, PlayerItem is 0 and is what an unset ArmorCategory holds.
        /// </summary>
        PlayerItem,
        MonsterItem,
    }

    /// <summary>
    /// The boosts of items, titles, city skins and VIP levels.
    /// </summary>
    public enum BoostType
    {
        /// <summary>
        /// These key the four boost dictionaries of UserData; the statistics helper reads a type
        /// missing from a dictionary as a boost of 0.
        /// </summary>
        None,
        TroopDamage,
        DamageBonus,
        TroopDefense,
        DefenceBonus,
        AllUnitsOffenseAll,
        AllUnitsDefenseAll,
        CitySkinAllUnitsOffenseAll,
        CitySkinAllUnitsDefenseAll,
        VipBonusAllUnitsOffenseAll,
        VipBonusAllUnitsDefenseAll,
        VipBonusAllUnitsHealthAll,
        DamagePerUnitsType_of_Melee,
        DamagePerUnitsType_of_Range,
        DamagePerUnitsType_of_Cavalry,
        DamagePerUnitsType_of_Killers,
        DamagePerUnitsType_of_Siege,
        DamagePerUnitsType_of_scouting,
        DefencePerUnitsType_of_scouting,
        HealthPerUnitsType_of_scouting,
    }
}
