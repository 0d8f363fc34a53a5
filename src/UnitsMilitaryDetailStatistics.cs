/*
 * Fills the troops detail page of the city statistics with percentage bonuses in three captioned
 * sections, attack, defence and health, followed by a scout speed group. Each section has a
 * general group, a group for troops defending the castle, a group for troops on the march, and one
 * group per unit class. Each group is built the same way: CreateGroup makes it,
 * StatisticItemHelper.CreateHead adds its head, a chain of UserCityStatisticHelper calls adds one
 * row per bonus source and threads a running total through, and the head finally shows that total.
 * FillStatistics calls these builders in display order and then runs CheckVisibility and
 * Scroll.Update.
 */
using Assets.Core.Scripts.NGUIScripts.Dynamic.Controls.BuildingPanel.Castle.Statistics;
using Braredex.Vikings.Server.API;
using Braredex.Vikings.Server.API.Dictionary;
using Braredex.Vikings.Server.API.StatisticKeys.GraphStatistics;
using Braredex.Vikings.Server.API.StatisticKeys.ParticalStatistics;
using EZData;
using UnityEngine;

public class UnitsMilitaryDetailStatistics : StatisticDetails<UserCityStatisticHelper>
{
    /// <summary>
    /// All three caption arrays follow the same class order: melee, ranged, cavalry, killer, siege,
    /// scout. FillStatistics pairs each index with the matching unit-class enum values, so
    /// reordering an array would put captions on the wrong rows.
    /// </summary>
    protected string[] _textsForDamage = new string[6]
    {
        Language.NewStrongholdStatistics.MeleeOffense, Language.NewStrongholdStatistics.RangedOffense, Language.NewStrongholdStatistics.CavalryOffense, Language.NewStrongholdStatistics.KillerOffense, Language.NewStrongholdStatistics.SiegeOffense, Language.NewStrongholdStatistics.ScoutOffense
    };
    protected string[] _textsForDefence = new string[6]
    {
        Language.NewStrongholdStatistics.MeleeDefense, Language.NewStrongholdStatistics.RangedDefense, Language.NewStrongholdStatistics.CavalryDefense, Language.NewStrongholdStatistics.KillerDefense, Language.NewStrongholdStatistics.SiegeDefense, Language.NewStrongholdStatistics.ScoutDefense
    };
    protected string[] _textsForHealth = new string[6]
    {
        Language.NewStrongholdStatistics.MeleeHealth, Language.NewStrongholdStatistics.RangeHealth, Language.NewStrongholdStatistics.CavalryHealth, Language.NewStrongholdStatistics.KillerHealth, Language.NewStrongholdStatistics.SiegeHealth, Language.NewStrongholdStatistics.ScoutHealth
    };

    /// <summary>
    /// This is virtual, so subclasses can change the gap placed between the attack, defence and
    /// health sections. By default it is a spacer of 5.
    /// </summary>
    protected virtual void CreateSpacingBetweenGroups(Scroll scroll)
    {
        scroll.AddChild<VBorderSpacingControl>(new VBorderSpacingControl(5));
    }

    /// <summary>
    /// This is virtual, so a subclass can replace the attack section caption. The defence and
    /// health captions are fixed.
    /// </summary>
    protected virtual string GetAttackCaptionText()
    {
        return Language.Common.Attack;
    }

    public override void FillStatistics(UserCityStatisticHelper helper)
    {
        // Groups are appended to Scroll in the order they are built, so the call order here is the
        // on-screen order. Each section has a caption, then the general, castle and march groups,
        // then six per-class rows.
        base.FillStatistics(helper);
        Scroll.AddChild<DetailTownStatisticsGroupsCaption>(IoCSetup.Resolve<DetailTownStatisticsGroupsCaption>(GetAttackCaptionText()));
        this.CreateAttackStatistics(helper);
        this.CreateCastleTroopsAttackStatistics(helper);
        CreateMarchTroopsAttackStatistics(helper);
        // Damage rows pass all five source kinds. The last argument is a per-class city skin
        // boost, one for each class.
        this.CreateActionByUnitStatistics(helper, _textsForDamage[0], ResearchType.MeleeDamage, AllianceResearchType.MeleeDamage, HeroSkillsType.MeleeDamage, CharacterType.MeleeDamage, BoostType.DamagePerUnitsType_of_Melee);
        this.CreateActionByUnitStatistics(helper, _textsForDamage[1], ResearchType.RangedDamage, AllianceResearchType.RangedDamage, HeroSkillsType.RangeDamage, CharacterType.RangeDamage, BoostType.DamagePerUnitsType_of_Range);
        this.CreateActionByUnitStatistics(helper, _textsForDamage[2], ResearchType.CavalryDamage, AllianceResearchType.CavalryDamage, HeroSkillsType.CavalryDamage, CharacterType.CavalryDamage, BoostType.DamagePerUnitsType_of_Cavalry);
        this.CreateActionByUnitStatistics(helper, _textsForDamage[3], ResearchType.DestroerDamage, AllianceResearchType.DestroerDamage, HeroSkillsType.KillerDamage, CharacterType.KillerDamage, BoostType.DamagePerUnitsType_of_Killers);
        this.CreateActionByUnitStatistics(helper, _textsForDamage[4], ResearchType.SiegeDamage, AllianceResearchType.SiegeDamage, HeroSkillsType.SiegeDamage, CharacterType.SiegeDamage, BoostType.DamagePerUnitsType_of_Siege);
        this.CreateActionByUnitStatistics(helper, _textsForDamage[5], ResearchType.ScoutDamage, AllianceResearchType.ScoutDamage, HeroSkillsType.ScoutDamage, CharacterType.ScoutDamage, BoostType.DamagePerUnitsType_of_scouting);

        // The spacer goes after the last damage row and before the defence caption, and again
        // after the defence rows.
        CreateSpacingBetweenGroups(Scroll);

        Scroll.AddChild<DetailTownStatisticsGroupsCaption>(IoCSetup.Resolve<DetailTownStatisticsGroupsCaption>(Language.Stronghold_Dialog.Defense));
        CreateDefenceStatistics(helper);
        CreateCastleTroopsDefenceStatistics(helper);
        CreateMarchTroopsDefenceStatistics(helper);
        // For defence, only the scout row passes a city skin boost. The other five pass
        // BoostType.None, so their city skin source is skipped.
        this.CreateActionByUnitStatistics(helper, _textsForDefence[0], ResearchType.MeleeDefence, AllianceResearchType.MeleeDefence, HeroSkillsType.MeleeDefense, CharacterType.MeleeDefence, BoostType.None);
        this.CreateActionByUnitStatistics(helper, _textsForDefence[1], ResearchType.RangedDefence, AllianceResearchType.RangedDefence, HeroSkillsType.RangeDefense, CharacterType.RangeDefence, BoostType.None);
        this.CreateActionByUnitStatistics(helper, _textsForDefence[2], ResearchType.CavalryDefence, AllianceResearchType.CavalryDefence, HeroSkillsType.CavalryDefense, CharacterType.CavalryDefence, BoostType.None);
        this.CreateActionByUnitStatistics(helper, _textsForDefence[3], ResearchType.DestroerDefence, AllianceResearchType.DestroerDefence, HeroSkillsType.KillerDefense, CharacterType.KillerDefence, BoostType.None);
        this.CreateActionByUnitStatistics(helper, _textsForDefence[4], ResearchType.SiegeDefence, AllianceResearchType.SiegeDefence, HeroSkillsType.SiegeDefense, CharacterType.SiegeDefence, BoostType.None);
        this.CreateActionByUnitStatistics(helper, _textsForDefence[5], ResearchType.ScoutingDefence, AllianceResearchType.ScoutingDefence, HeroSkillsType.ScoutDefense, CharacterType.ScoutDefence, BoostType.DefencePerUnitsType_of_scouting);

        CreateSpacingBetweenGroups(Scroll);

        Scroll.AddChild<DetailTownStatisticsGroupsCaption>(IoCSetup.Resolve<DetailTownStatisticsGroupsCaption>(Language.NewStrongholdStatistics.Health));
        CreateHealthStatistics(helper);
        CreateCastleTroopsHealthStatistics(helper);
        CreateMarchTroopsHealthStatistics(helper);
        // Health rows pass None for both research and alliance research, so they total only the
        // hero skill and armor sources. The scout row also adds its city skin boost.
        this.CreateActionByUnitStatistics(helper, _textsForHealth[0], ResearchType.None, AllianceResearchType.None, HeroSkillsType.MeleeHealth, CharacterType.MeleeHealth);
        this.CreateActionByUnitStatistics(helper, _textsForHealth[1], ResearchType.None, AllianceResearchType.None, HeroSkillsType.RangeHealth, CharacterType.RangeHealth);
        this.CreateActionByUnitStatistics(helper, _textsForHealth[2], ResearchType.None, AllianceResearchType.None, HeroSkillsType.CavalryHealth, CharacterType.CavalryHealth);
        this.CreateActionByUnitStatistics(helper, _textsForHealth[3], ResearchType.None, AllianceResearchType.None, HeroSkillsType.KillerHealth, CharacterType.KillerHealth);
        this.CreateActionByUnitStatistics(helper, _textsForHealth[4], ResearchType.None, AllianceResearchType.None, HeroSkillsType.SiegeHealth, CharacterType.SiegeHealth);
        this.CreateActionByUnitStatistics(helper, _textsForHealth[5], ResearchType.None, AllianceResearchType.None, HeroSkillsType.ScoutHealth, CharacterType.ScoutHealth, BoostType.HealthPerUnitsType_of_scouting);

        // The scout speed group follows the health rows directly, with no caption or spacer of its
        // own.
        CreateSpySpeedStatistics(helper);

        Scroll.AddChild<VBorderSpacingControl>(new VBorderSpacingControl(3));
        // CheckVisibility and Scroll.Update run only after every group and spacer has been added,
        // so both act on the finished list.
        CheckVisibility();
        Scroll.Update();
    }

    public override string GetCaption()
    {
        return Language.NewStrongholdStatistics.Troops;
    }

    private void CreateAttackStatistics(UserCityStatisticHelper helper)
    {
        DetailTownStatisticsGroup group = CreateGroup();
        // The total starts at zero, so a group whose sources add nothing shows a formatted 0.
        double totalValue = 0;
        ValueInfo valueInfo = ValueInfo.PersentPositiveWithSign;
        // The head is created before any source rows, and its value is filled in only at the end,
        // once the total is known.
        DetailTownStatisticHead head = StatisticItemHelper.CreateHead(group, Language.NewStrongholdStatistics.TroopOffense);

        // Each helper call receives the running total and returns it updated, so every call must
        // be assigned back. For example, if research returned 10 from 0 and the hero skill call
        // then returned 15, the head would show 15 formatted as a signed percentage.
        totalValue = helper.ResearchValue(ResearchType.GeneralDmg, group, valueInfo, totalValue);
        totalValue = helper.HeroSkillValues(HeroSkillsType.AllArmyDamage, group, valueInfo, totalValue);
        totalValue = helper.DignityValue(BoostType.TroopDamage, group, valueInfo, totalValue);
        totalValue = helper.DignityValue(BoostType.DamageBonus, group, valueInfo, totalValue, false);
        totalValue = helper.ItemValue(BoostType.AllUnitsOffenseAll, group, valueInfo, totalValue);
        totalValue = helper.CitySkinValue(BoostType.CitySkinAllUnitsOffenseAll, group, valueInfo, totalValue);
        totalValue = helper.VipValue(BoostType.VipBonusAllUnitsOffenseAll, group, valueInfo, totalValue);
        totalValue = helper.HeroSkinBonusValue(HeroSkinBonusType.AllUnitsOffenseAll, group, valueInfo, totalValue);
        head.Value = StatisticItemHelper.FormatValue(totalValue, valueInfo);
    }

    private void CreateCastleTroopsAttackStatistics(UserCityStatisticHelper helper)
    {
        // These are troop offense bonuses for when the city defends, drawn from research and
        // armor. The march variant below mirrors this with the when-attacks types.
        DetailTownStatisticsGroup group = CreateGroup();
        double totalValue = 0;
        ValueInfo valueInfo = ValueInfo.PersentPositiveWithSign;
        DetailTownStatisticHead head = StatisticItemHelper.CreateHead(group, Language.NewStrongholdStatistics.TroopOffenseDuringDefense);

        // Research comes first, then armor. Both use the MilitaryDmgBonusWhenDefends type of their
        // own enum.
        totalValue = helper.ResearchValue(ResearchType.MilitaryDmgBonusWhenDefends, group, valueInfo, totalValue);
        totalValue = helper.ArmorValues(CharacterType.MilitaryDmgBonusWhenDefends, group, valueInfo, totalValue);

        head.Value = StatisticItemHelper.FormatValue(totalValue, valueInfo);
    }

    private void CreateMarchTroopsAttackStatistics(UserCityStatisticHelper helper)
    {
        DetailTownStatisticsGroup group = CreateGroup();
        double totalValue = 0;
        ValueInfo valueInfo = ValueInfo.PersentPositiveWithSign;
        DetailTownStatisticHead head = StatisticItemHelper.CreateHead(group, Language.NewStrongholdStatistics.TroopOffenseDuringAttack);

        totalValue = helper.ResearchValue(ResearchType.MilitaryDmgBonusWhenAttacks, group, valueInfo, totalValue);
        totalValue = helper.ArmorValues(CharacterType.MilitaryDmgBonusWhenAttacks, group, valueInfo, totalValue);

        head.Value = StatisticItemHelper.FormatValue(totalValue, valueInfo);
    }

    private void CreateDefenceStatistics(UserCityStatisticHelper helper)
    {
        // The general defense total gathers research, hero skill, armor, dignity, item, city skin,
        // VIP and hero skin sources in a single chain.
        DetailTownStatisticsGroup group = CreateGroup();
        double totalValue = 0;
        ValueInfo valueInfo = ValueInfo.PersentPositiveWithSign;
        DetailTownStatisticHead head = StatisticItemHelper.CreateHead(group, Language.NewStrongholdStatistics.TroopDefense);

        // Two research types feed this total in turn, HpMilUnits and then GeneralDef, before the
        // hero skill source.
        totalValue = helper.ResearchValue(ResearchType.HpMilUnits, group, valueInfo, totalValue);
        totalValue = helper.ResearchValue(ResearchType.GeneralDef, group, valueInfo, totalValue);
        totalValue = helper.HeroSkillValues(HeroSkillsType.AllArmyDefence, group, valueInfo, totalValue);
        totalValue = helper.ArmorValues(CharacterType.DefenceBonus, group, valueInfo, totalValue);
        totalValue = helper.DignityValue(BoostType.TroopDefense, group, valueInfo, totalValue);
        totalValue = helper.DignityValue(BoostType.DefenceBonus, group, valueInfo, totalValue, false);
        totalValue = helper.ItemValue(BoostType.AllUnitsDefenseAll, group, valueInfo, totalValue);
        totalValue = helper.CitySkinValue(BoostType.CitySkinAllUnitsDefenseAll, group, valueInfo, totalValue);
        totalValue = helper.VipValue(BoostType.VipBonusAllUnitsDefenseAll, group, valueInfo, totalValue);
        totalValue = helper.HeroSkinBonusValue(HeroSkinBonusType.AllUnitsDefenseAll, group, valueInfo, totalValue);
        head.Value = StatisticItemHelper.FormatValue(totalValue, valueInfo);
    }

    private void CreateCastleTroopsDefenceStatistics(UserCityStatisticHelper helper)
    {
        DetailTownStatisticsGroup group = CreateGroup();
        double totalValue = 0;
        ValueInfo valueInfo = ValueInfo.PersentPositiveWithSign;
        DetailTownStatisticHead head = StatisticItemHelper.CreateHead(group, Language.NewStrongholdStatistics.TroopDefenseDuringDefense);

        // Only the castle defence group includes building bonuses, the wall's city defence bonus
        // and the watchtower's defence increase. They come before the research and armor sources.
        totalValue = helper.BuildingValue(DictionaryInfo.BuildingType.Wall, DictionaryInfo.BuildingBonusType.DefenceCityBonus, group, valueInfo, totalValue);
        totalValue = helper.BuildingValue(DictionaryInfo.BuildingType.Watchtower, DictionaryInfo.BuildingBonusType.WatchtowerDefenceIncrease, group, valueInfo, totalValue);
        totalValue = helper.ResearchValue(ResearchType.MilitaryDefBonusWhenDefends, group, valueInfo, totalValue);
        totalValue = helper.ArmorValues(CharacterType.MilitaryDefBonusWhenDefends, group, valueInfo, totalValue);

        head.Value = StatisticItemHelper.FormatValue(totalValue, valueInfo);
    }

    private void CreateMarchTroopsDefenceStatistics(UserCityStatisticHelper helper)
    {
        DetailTownStatisticsGroup group = CreateGroup();
        double totalValue = 0;
        ValueInfo valueInfo = ValueInfo.PersentPositiveWithSign;
        DetailTownStatisticHead head = StatisticItemHelper.CreateHead(group, Language.NewStrongholdStatistics.TroopDefenseDuringAttack);

        totalValue = helper.ResearchValue(ResearchType.MilitaryDefBonusWhenAttacks, group, valueInfo, totalValue);
        totalValue = helper.ArmorValues(CharacterType.MilitaryDefBonusWhenAttacks, group, valueInfo, totalValue);

        head.Value = StatisticItemHelper.FormatValue(totalValue, valueInfo);
    }

    private void CreateHealthStatistics(UserCityStatisticHelper helper)
    {
        // The general health total uses four sources: research, hero skill, armor and VIP. It has
        // no dignity, item, city skin or hero skin source.
        DetailTownStatisticsGroup group = CreateGroup();
        double totalValue = 0;
        ValueInfo valueInfo = ValueInfo.PersentPositiveWithSign;
        DetailTownStatisticHead head = StatisticItemHelper.CreateHead(group, Language.NewStrongholdStatistics.TroopHealth);

        totalValue = helper.ResearchValue(ResearchType.HpUnits, group, valueInfo, totalValue);
        totalValue = helper.HeroSkillValues(HeroSkillsType.AllArmyHealth, group, valueInfo, totalValue);
        totalValue = helper.ArmorValues(CharacterType.HpBonus, group, valueInfo, totalValue);
        totalValue = helper.VipValue(BoostType.VipBonusAllUnitsHealthAll, group, valueInfo, totalValue);

        head.Value = StatisticItemHelper.FormatValue(totalValue, valueInfo);
    }

    private void CreateCastleTroopsHealthStatistics(UserCityStatisticHelper helper)
    {
        // Health bonuses while defending the castle, from the HpBonusWhenDefends research and
        // armor types.
        DetailTownStatisticsGroup group = CreateGroup();
        double totalValue = 0;
        ValueInfo valueInfo = ValueInfo.PersentPositiveWithSign;
        DetailTownStatisticHead head = StatisticItemHelper.CreateHead(group, Language.NewStrongholdStatistics.TroopHealthDuringDefense);

        totalValue = helper.ResearchValue(ResearchType.HpBonusWhenDefends, group, valueInfo, totalValue);
        totalValue = helper.ArmorValues(CharacterType.HpBonusWhenDefends, group, valueInfo, totalValue);

        head.Value = StatisticItemHelper.FormatValue(totalValue, valueInfo);
    }

    private void CreateMarchTroopsHealthStatistics(UserCityStatisticHelper helper)
    {
        // Health bonuses while on the march, from the HpBonusWhenAttacks research and armor types.
        DetailTownStatisticsGroup group = CreateGroup();
        double totalValue = 0;
        ValueInfo valueInfo = ValueInfo.PersentPositiveWithSign;
        DetailTownStatisticHead head = StatisticItemHelper.CreateHead(group, Language.NewStrongholdStatistics.TroopHealthDuringAttack);

        totalValue = helper.ResearchValue(ResearchType.HpBonusWhenAttacks, group, valueInfo, totalValue);
        totalValue = helper.ArmorValues(CharacterType.HpBonusWhenAttacks, group, valueInfo, totalValue);

        head.Value = StatisticItemHelper.FormatValue(totalValue, valueInfo);
    }

    /// <summary>
    /// A None value for a source skips that source, and a row with every source None shows a zero
    /// total.
    /// </summary>
    private void CreateActionByUnitStatistics(UserCityStatisticHelper helper, string caption, ResearchType researchType, AllianceResearchType allianceResearchType, HeroSkillsType heroSkill, CharacterType characterType, BoostType citySkinBoost = BoostType.None)
    {
        DetailTownStatisticsGroup group = CreateGroup();
        double totalValue = 0;
        ValueInfo valueInfo = ValueInfo.PersentPositiveWithSign;
        DetailTownStatisticHead head = StatisticItemHelper.CreateHead(group, caption);

        // Sources are added in a fixed order: research, alliance research, hero skill, armor, then
        // city skin. This method is the only place where alliance research feeds a total.
        if (researchType != ResearchType.None)
        {
            totalValue = helper.ResearchValue(researchType, group, valueInfo, totalValue);
        }

        if (allianceResearchType != AllianceResearchType.None)
        {
            totalValue = helper.AllianceResearchValue(allianceResearchType, group, valueInfo, totalValue);
        }

        if (heroSkill != HeroSkillsType.None)
        {
            totalValue = helper.HeroSkillValues(heroSkill, group, valueInfo, totalValue);
        }

        if (characterType != CharacterType.None)
        {
            totalValue = helper.ArmorValues(characterType, group, valueInfo, totalValue);
        }

        if (citySkinBoost != BoostType.None)
        {
            totalValue = helper.CitySkinValue(citySkinBoost, group, valueInfo, totalValue);
        }

        head.Value = StatisticItemHelper.FormatValue(totalValue, valueInfo);
    }

    private void CreateSpySpeedStatistics(UserCityStatisticHelper helper)
    {
        // Scout speed uses the same percentage format as the other groups, even though it measures
        // speed rather than combat strength.
        DetailTownStatisticsGroup group = CreateGroup();
        double totalValue = 0;
        ValueInfo valueInfo = ValueInfo.PersentPositiveWithSign;
        DetailTownStatisticHead head = StatisticItemHelper.CreateHead(group, Language.NewStrongholdStatistics.ScoutSpeed);

        // Two research types are summed in turn: the scout-specific speed and the speed that
        // applies to all units.
        totalValue = helper.ResearchValue(ResearchType.ScoutingSpeed, group, valueInfo, totalValue);
        totalValue = helper.ResearchValue(ResearchType.AllUnitsSpeed, group, valueInfo, totalValue);

        head.Value = StatisticItemHelper.FormatValue(totalValue, valueInfo);
    }
}
