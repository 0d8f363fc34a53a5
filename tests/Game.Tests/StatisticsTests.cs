using System.Collections.Generic;
using System.Linq;
using Assets.Core.Scripts.Helpers.ReportBonuses;
using Assets.Core.Scripts.Helpers.ReportBonuses.ReportBonusItems;
using Assets.Core.Scripts.Helpers.ReportBonuses.ReportBonusItems.Keys;
using Assets.Core.Scripts.NGUIScripts.Dynamic.Controls.BuildingPanel.Castle.Statistics;
using Braredex.Vikings.Server.API;
using Braredex.Vikings.Server.API.Dictionary;
using Braredex.Vikings.Server.API.StatisticKeys.ParticalStatistics;
using Data;
using DictionaryInfo;
using Xunit;

namespace Game.Tests
{
    public class StatisticsTests : TestGame
    {
        private static IEnumerable<DynamicControl> Children(DynamicControl control)
        {
            return Enumerable.Range(0, control.ChildCount).Select(control.GetChild);
        }

        /// <summary>
        /// powers[i] becomes level i + 1, because levels start at 1.
        /// </summary>
        private static Building Building(BuildingType type, params long[] powers)
        {
            var building = new Building { Type = type };
            for (var i = 0; i < powers.Length; i++) building.Levels[i + 1] = new BuildingLevel { Power = powers[i] };
            return building;
        }

        [Fact]
        public void PowerTabSumsLevelsOfHeroBuildingsForcesAndResearches()
        {
            Boot();
            var city = City();
            var game = CoreBase.Game;
            game.User.Power = 123456;
            game.User.QuestPower = 1234;
            game.User.Statistics[StatisticType.MaxLevelOfPower] = 5000;
            for (var level = 1; level <= 4; level++) game.Dictionary.HeroLevels[level] = new HeroLevel { Power = level * 10 };
            city.Hero.Level = 3;
            city.Buildings[1] = new BuildingData { Level = 2, Building = Building(BuildingType.Castle, 100, 200, 400) };
            city.Buildings[2] = new BuildingData { Level = 1, Building = Building(BuildingType.Wall, 50) };
            // Empty building slots are skipped.
            city.Buildings[3] = null;
            game.Dictionary.Units[UnitId.Melee] = new Unit { Id = UnitId.Melee, Power = 2 };
            game.Dictionary.Units[UnitId.Cavalry] = new Unit { Id = UnitId.Cavalry, Power = 5 };
            city.Units.Add(new UnitData { Id = UnitId.Melee, Count = 10 });
            city.Units.Add(new UnitData { Id = UnitId.Cavalry, Count = 3 });
            game.User.Research[ResearchType.GeneralDmg] = 2;
            game.User.Research[ResearchType.GeneralDef] = 3;
            game.Dictionary.Research[ResearchType.GeneralDmg] = new Research();
            game.Dictionary.Research[ResearchType.GeneralDmg].Levels[1] = new ResearchLevel { Power = 7 };
            game.Dictionary.Research[ResearchType.GeneralDmg].Levels[2] = new ResearchLevel { Power = 8 };
            game.Dictionary.Research[ResearchType.GeneralDef] = new Research();
            game.Dictionary.Research[ResearchType.GeneralDef].Levels[1] = new ResearchLevel { Power = 100 };

            var tab = IoCSetup.Resolve<PowerStatisticTab>();
            tab.InitializeResource();

            var content = tab.Scroll.GetChild(0);
            Assert.Equal("123,456", ((PowerTownStatisticsCaption)content.GetChild(0)).Value);
            var items = Children(content.GetChild(1)).SelectMany(Children).Cast<PowerTownStatisticsItem>().ToList();
            // Buildings give 100 + 200 (castle at level 2) + 50 = 350, and units give 10 × 2 + 3 ×
            // 5 = 35. Research gives 7 + 8 = 15; GeneralDef, at level 3 with only level 1 listed,
            // adds nothing. Hero levels 1 to 3 give 10 + 20 + 30 = 60, followed by quest power and
            // max power.
            Assert.Equal(new[] { "350", "35", "15", "60", "1,234", "5,000" }, items.Select(i => i.Value));
            Assert.Equal(Language.Stronghold_Statistics_Power_Screen.Hero, items[3].Caption);
            Assert.Equal("t5375", items[5].Caption);
            Assert.Equal("icon_01_xp", items[5].SpriteName);
        }

        [Fact]
        public void TroopsTabSumsEachRowsSourcesIntoItsHeadAndHidesEmptyRows()
        {
            Boot();
            var city = City();
            var user = CoreBase.Game.User;
            var dictionary = CoreBase.Game.Dictionary;
            user.Research[ResearchType.GeneralDmg] = 1;
            dictionary.Research[ResearchType.GeneralDmg] = new Research();
            dictionary.Research[ResearchType.GeneralDmg].Levels[1] = new ResearchLevel { Bonus = 5 };
            city.Hero.Skills[7] = 2;
            dictionary.HeroSkills[7] = new HeroSkill { Type = HeroSkillsType.AllArmyDamage };
            dictionary.HeroSkills[7].Levels[2] = 3;
            user.DignityBoosts[BoostType.TroopDamage] = 2;
            // The dignity DamageBonus is a fraction, so 0.015 shows as +1.5%.
            user.DignityBoosts[BoostType.DamageBonus] = 0.015;
            user.ItemBoosts[BoostType.AllUnitsOffenseAll] = 4;
            var armor = new ArmorData();
            armor.Bonuses[CharacterType.MilitaryDmgBonusWhenDefends] = 6;
            armor.Bonuses[CharacterType.MeleeDamage] = 1;
            city.Hero.Armors.Add(armor);
            user.CitySkinBoosts[BoostType.DamagePerUnitsType_of_Melee] = 2.5;
            user.AllianceResearch[AllianceResearchType.MeleeDamage] = 4;
            user.VipBoosts[BoostType.VipBonusAllUnitsHealthAll] = 10;
            var wall = Building(BuildingType.Wall, 0, 0);
            wall.Levels[2].Bonuses[BuildingBonusType.DefenceCityBonus] = 12;
            city.Buildings[1] = new BuildingData { Level = 2, Building = wall };
            city.Buildings[2] = null;
            user.Fraction = 1;
            user.Research[ResearchType.AllUnitsSpeed] = 1;
            dictionary.Research[ResearchType.AllUnitsSpeed] = new Research();
            dictionary.Research[ResearchType.AllUnitsSpeed].Levels[1] = new ResearchLevel { Bonus = 20 };

            var tab = IoCSetup.Resolve<UnitsMilitaryDetailStatistics>();
            tab.InitializeResource();
            Assert.Equal(Language.NewStrongholdStatistics.Troops, tab.GetCaption());
            var groups = Children(tab.Scroll).OfType<DetailTownStatisticsGroup>().ToDictionary(g => ((DetailTownStatisticHead)g.GetChild(0)).Caption);
            // Every row group is built, including empty ones.
            Assert.Equal(28, groups.Count);
            var offense = groups[Language.NewStrongholdStatistics.TroopOffense];
            // The total is 5 research + 3 hero skill at level 2 + 2 dignity + 1.5 + 4 item = 15.5.
            Assert.Equal("+15.5%", ((DetailTownStatisticHead)offense.GetChild(0)).Value);
            Assert.Equal(new[] { "+5%", "+3%", "+2%", "+1.5%", "+4%" }, Children(offense).Skip(1).Cast<DetailTownStatisticValue>().Select(r => r.Value));
            Assert.Equal("+6%", ((DetailTownStatisticHead)groups[Language.NewStrongholdStatistics.TroopOffenseDuringDefense].GetChild(0)).Value);
            // The total is 1 armor + 2.5 city skin + 4 alliance research = 7.5.
            Assert.Equal("+7.5%", ((DetailTownStatisticHead)groups[Language.NewStrongholdStatistics.MeleeOffense].GetChild(0)).Value);
            Assert.Equal("+12%", ((DetailTownStatisticHead)groups[Language.NewStrongholdStatistics.TroopDefenseDuringDefense].GetChild(0)).Value);
            // The wall row is captioned with the building's name.
            Assert.Equal((string)Language.Buildings_2.Name[(int)BuildingType.Wall], ((DetailTownStatisticValue)groups[Language.NewStrongholdStatistics.TroopDefenseDuringDefense].GetChild(1)).Caption);
            Assert.Equal("+10%", ((DetailTownStatisticHead)groups[Language.NewStrongholdStatistics.TroopHealth].GetChild(0)).Value);
            // This comes only from AllUnitsSpeed research at level 1.
            Assert.Equal("+20%", ((DetailTownStatisticHead)groups[Language.NewStrongholdStatistics.ScoutSpeed].GetChild(0)).Value);
            Assert.True(offense.Visible);
            // A group that sums to zero is hidden but still carries +0%.
            Assert.False(groups[Language.NewStrongholdStatistics.TroopDefense].Visible);
            Assert.Equal("+0%", ((DetailTownStatisticHead)groups[Language.NewStrongholdStatistics.TroopDefense].GetChild(0)).Value);
        }

        [Fact]
        public void ReportBonusSumsItsSourcesPerSideAndTakesItsName()
        {
            Boot(new Dictionary<string, string> { { "id12154", "Defense bonus" } });
            var bonus = new ReportBonus(ReportBonusType.Defense, true);
            bonus.Add(new ReportBonusItemKey("research", 1), 5, ReportBonusValueType.Percent, ReportBonus.Side.Self);
            bonus.Add(new ReportBonusItemKey("research", 1), 2, ReportBonusValueType.Percent, ReportBonus.Side.Self);
            bonus.Add(new ReportBonusItemKey("item", 3), 40, ReportBonusValueType.Absolute, ReportBonus.Side.Self);
            bonus.Add(new ReportBonusItemKey("item", 3), 1, ReportBonusValueType.Percent, ReportBonus.Side.Self);

            // Equal keys merge, so four adds leave two items.
            Assert.Equal(2, bonus.Items.Count);
            var self = bonus.GetValue(ReportBonus.Side.Self).Value;
            // Percent is 5 + 2 + 1 = 8. The absolute 40 is kept separately.
            Assert.Equal(8f, self.Percent);
            Assert.Equal(40f, self.Absolute);
            // A side with no sources gives null rather than zero.
            Assert.Null(bonus.GetValue(ReportBonus.Side.Enemy));
            Assert.Equal("Defense bonus", ((IReportBonusValueGetter)bonus).Name);
        }
    }
}
