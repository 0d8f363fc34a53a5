/*
 * Builds the stronghold statistics tabs. When a tab's controls are created, it adds a scroll and
 * passes a helper resolved from IoCSetup to FillStatistics, which fills the scroll with groups of
 * rows. A group starts with a head row from CreateHead. UserCityStatisticHelper's source methods
 * then each add one row when their source gives a nonzero bonus and return the running total, so
 * the calls are chained by passing each returned total into the next. Row captions, values and
 * details live in EZData properties that bindings find by name, and CheckVisibility hides the
 * groups left with only their head.
 */
using System.Globalization;
using Braredex.Vikings.Server.API;
using Braredex.Vikings.Server.API.Dictionary;
using Braredex.Vikings.Server.API.StatisticKeys.GraphStatistics;
using Braredex.Vikings.Server.API.StatisticKeys.ParticalStatistics;
using DictionaryInfo;
using EZData;

namespace Assets.Core.Scripts.NGUIScripts.Dynamic.Controls.BuildingPanel.Castle.Statistics
{
    /// <summary>
    /// A tab of the stronghold statistics: a scroll that FillStatistics fills, with a helper of
    /// type T, when the tab is created.
    /// </summary>
    public class TownStatisticTab<T> : DynamicControl
    {
        /// <summary>
        /// The prefab path goes to DynamicControl; StatisticDetails declares no constructor, so it
        /// uses this prefab too.
        /// </summary>
        public TownStatisticTab() : base("Statistics/TownStatisticTab")
        {
        }

        /// <summary>
        /// Set only in CreateControls and null until then, so FillStatistics and CreateGroup must
        /// not run before it.
        /// </summary>
        public Scroll Scroll { get; private set; }

        protected override void CreateControls()
        {
            base.CreateControls();
            // The scroll has to exist before FillStatistics runs, because the base FillStatistics
            // clears it and the tabs add their rows to it.
            Scroll = AddChild(new Scroll());
            // The helper is resolved anew each time the controls are created, so T must be a type
            // IoCSetup can resolve.
            FillStatistics(IoCSetup.Resolve<T>());
        }

        /// <summary>
        /// Empties the scroll; a tab then adds its rows.
        /// </summary>
        public virtual void FillStatistics(T helper)
        {
            // Clearing first lets a refill start from an empty scroll instead of stacking a second
            // set of rows.
            Scroll.CleanChilds();
        }

        public virtual string GetCaption()
        {
            return string.Empty;
        }
    }

    /// <summary>
    /// A statistics tab of groups, each a head row with the rows of its sources.
    /// </summary>
    public class StatisticDetails<T> : TownStatisticTab<T>
    {
        protected DetailTownStatisticsGroup CreateGroup()
        {
            // Each call resolves a new group and adds it to the scroll, and returns it so its head
            // and rows can be added to it.
            return Scroll.AddChild(IoCSetup.Resolve<DetailTownStatisticsGroup>());
        }

        /// <summary>
        /// Hides the groups that hold no row besides their head.
        /// </summary>
        protected void CheckVisibility()
        {
            // Only direct children of the scroll are checked; for captions and other non-group
            // controls the cast gives null, and they are left as they are.
            for (var i = 0; i < Scroll.ChildCount; i++)
            {
                var group = Scroll.GetChild(i) as DetailTownStatisticsGroup;
                // After CreateHead the head is a group's only child, so a count of 1 means no
                // source added a row. Visibility is set only here, so a group that gains rows
                // later stays hidden until this runs again.
                if (group != null) group.Visible = group.ChildCount > 1;
            }
        }
    }

    public enum ValueInfo
    {
        /// <summary>
        /// A rounded whole number with thousands separators and no sign or unit.
        /// </summary>
        SimplePositive,
        /// <summary>
        /// A percent with at most one decimal; values of 0 or more get a plus sign, and negatives
        /// keep their own minus.
        /// </summary>
        PersentPositiveWithSign,
    }

    public static class StatisticItemHelper
    {
        /// <summary>
        /// A plain number with thousands separators, or a percent with its sign: 1234 gives
        /// "1,234" or "+1,234%", 2.5 gives "3" or "+2.5%".
        /// </summary>
        public static string FormatValue(double value, ValueInfo valueInfo)
        {
            // InvariantCulture keeps the comma separator and the dot whatever the device's locale.
            if (valueInfo == ValueInfo.SimplePositive) return value.ToString("#,0", CultureInfo.InvariantCulture);
            // Examples: 12.34 gives "+12.3%", -4 gives "-4%" and 0 gives "+0%".
            return (value >= 0 ? "+" : "") + value.ToString("#,0.#", CultureInfo.InvariantCulture) + "%";
        }

        public static DetailTownStatisticHead CreateHead(DetailTownStatisticsGroup group, string caption)
        {
            // Made before any row, the head takes the group's first place, so AddRow's index
            // numbering starts after it.
            return group.AddChild(IoCSetup.Resolve<DetailTownStatisticHead>(caption));
        }
    }

    /// <summary>
    /// A row of statistics: its place in its group, caption, value and detail.
    /// </summary>
    public class DetailTownStatisticValue : DynamicControl
    {
        /// <summary>
        /// CustomBindingTemplate finds these properties by Path plus "Property". Renaming
        /// CaptionProperty, ValueProperty or DetailProperty therefore breaks the bindings whose
        /// paths are Caption, Value or Detail.
        /// </summary>
        private readonly Property<string> _captionProperty = new Property<string>();
        private readonly Property<string> _valueProperty = new Property<string>();
        private readonly Property<string> _detailProperty = new Property<string>();

        public DetailTownStatisticValue(int index, string caption, string value, string detail = null, string prefabName = "Statistics/DetailTownStatisticValue") : base(prefabName)
        {
            // The values are set through the properties, so a binding that starts later reads them
            // at once.
            Index = index;
            Caption = caption;
            Value = value;
            Detail = detail;
        }

        /// <summary>
        /// The row's place in its group; AddRow takes it from the group's child count.
        /// </summary>
        public int Index { get; private set; }

        public Property<string> CaptionProperty
        {
            get { return _captionProperty; }
        }

        public string Caption
        {
            get { return CaptionProperty.GetValue(); }
            set { CaptionProperty.SetValue(value); }
        }

        public Property<string> ValueProperty
        {
            get { return _valueProperty; }
        }

        public string Value
        {
            get { return ValueProperty.GetValue(); }
            set { ValueProperty.SetValue(value); }
        }

        public Property<string> DetailProperty
        {
            get { return _detailProperty; }
        }

        public string Detail
        {
            get { return DetailProperty.GetValue(); }
            set { DetailProperty.SetValue(value); }
        }
    }

    /// <summary>
    /// The head row of a group: its caption and the group's total.
    /// </summary>
    public class DetailTownStatisticHead : DetailTownStatisticValue
    {
        /// <summary>
        /// A head row has index 0 and starts with an empty value, so its total has to be set
        /// afterwards through Value.
        /// </summary>
        public DetailTownStatisticHead(string caption) : base(0, caption, string.Empty, null, "Statistics/DetailTownStatisticHead")
        {
        }
    }

    public class DetailTownStatisticsGroup : DynamicControl
    {
        /// <summary>
        /// A plain container for the head and the rows; CheckVisibility reads how many children it
        /// has.
        /// </summary>
        public DetailTownStatisticsGroup(string prefabName = "Statistics/DetailTownStatisticsGroup") : base(prefabName)
        {
        }
    }

    /// <summary>
    /// The caption over a block of groups.
    /// </summary>
    public class DetailTownStatisticsGroupsCaption : DetailTownStatisticValue
    {
        /// <summary>
        /// Built like a head row, with index 0 and an empty value, but from the caption prefab. It
        /// is not a group, so CheckVisibility never hides it when it sits in the scroll.
        /// </summary>
        public DetailTownStatisticsGroupsCaption(string caption) : base(0, caption, string.Empty, null, "Statistics/DetailTownStatisticsGroupsCaption")
        {
        }
    }

    /// <summary>
    /// Reads the player's statistics and the bonuses of each source. A source method adds the
    /// source's row to the group, when it gives anything, and returns the total with its value.
    /// </summary>
    public class UserCityStatisticHelper
    {
        public double GetStatisticValue(StatisticType type)
        {
            double value;
            // A statistic the player lacks reads as 0 instead of failing.
            return CoreBase.Game.User.Statistics.TryGetValue(type, out value) ? value : 0;
        }

        public double ResearchValue(ResearchType type, DetailTownStatisticsGroup group, ValueInfo valueInfo, double totalValue)
        {
            int level;
            Research research;
            ResearchLevel researchLevel;
            // The bonus needs all three lookups: the player's level of the research, its
            // dictionary entry and that level's row. Any miss gives 0 and so no row.
            var value = CoreBase.Game.User.Research.TryGetValue(type, out level) && CoreBase.Game.Dictionary.Research.TryGetValue(type, out research)
                && research.Levels.TryGetValue(level, out researchLevel) ? researchLevel.Bonus : 0;
            return AddRow(group, Language.Stronghold_Statistics_Power_Screen.Researches, value, valueInfo, totalValue);
        }

        public double AllianceResearchValue(AllianceResearchType type, DetailTownStatisticsGroup group, ValueInfo valueInfo, double totalValue)
        {
            return AddRow(group, Language.Common.Alliance, Boost(CoreBase.Game.User.AllianceResearch, type), valueInfo, totalValue);
        }

        public double HeroSkillValues(HeroSkillsType type, DetailTownStatisticsGroup group, ValueInfo valueInfo, double totalValue)
        {
            double value = 0;
            // Skills map a skill id to its level. A skill counts only when its dictionary entry
            // has the asked type and a bonus at that level, and the matching skills add up.
            foreach (var skill in CoreBase.Game.User.CurrentCity.Hero.Skills)
            {
                HeroSkill info;
                double bonus;
                if (CoreBase.Game.Dictionary.HeroSkills.TryGetValue(skill.Key, out info) && info.Type == type && info.Levels.TryGetValue(skill.Value, out bonus)) value += bonus;
            }
            return AddRow(group, Language.Common.Skills, value, valueInfo, totalValue);
        }

        /// <summary>
        /// A title's boost is a percent, or a fraction where isPercent is false.
        /// </summary>
        public double DignityValue(BoostType type, DetailTownStatisticsGroup group, ValueInfo valueInfo, double totalValue, bool isPercent = true)
        {
            // Example: a stored fraction of 0.15 with isPercent false becomes 15, which a percent
            // format shows as "+15%".
            var value = Boost(CoreBase.Game.User.DignityBoosts, type) * (isPercent ? 1 : 100);
            return AddRow(group, Language.Common.Title, value, valueInfo, totalValue);
        }

        public double ItemValue(BoostType type, DetailTownStatisticsGroup group, ValueInfo valueInfo, double totalValue)
        {
            return AddRow(group, Language.Common.ItemInfo, Boost(CoreBase.Game.User.ItemBoosts, type), valueInfo, totalValue);
        }

        public double CitySkinValue(BoostType type, DetailTownStatisticsGroup group, ValueInfo valueInfo, double totalValue)
        {
            return AddRow(group, Language.NewStrongholdStatistics.citySkin, Boost(CoreBase.Game.User.CitySkinBoosts, type), valueInfo, totalValue);
        }

        public double VipValue(BoostType type, DetailTownStatisticsGroup group, ValueInfo valueInfo, double totalValue)
        {
            return AddRow(group, Language.Vip_Dialog.Win_Name, Boost(CoreBase.Game.User.VipBoosts, type), valueInfo, totalValue);
        }

        public double HeroSkinBonusValue(HeroSkinBonusType type, DetailTownStatisticsGroup group, ValueInfo valueInfo, double totalValue)
        {
            HeroSkinBonus bonus;
            // Only the hero's current skin counts, and only when its one bonus is of the asked
            // type.
            var value = CoreBase.Game.Dictionary.HeroSkinBonuses.TryGetValue(CoreBase.Game.User.CurrentCity.Hero.SkinId, out bonus) && bonus.Type == type ? bonus.Value : 0;
            return AddRow(group, Language.PalaceWarrior_ChangeHeroAppearance_Screen.Win_Name, value, valueInfo, totalValue);
        }

        public double ArmorValues(CharacterType type, DetailTownStatisticsGroup group, ValueInfo valueInfo, double totalValue)
        {
            double value = 0;
            // Every worn armor adds its bonus of this type; an armor without one adds nothing.
            foreach (var armor in CoreBase.Game.User.CurrentCity.Hero.Armors)
            {
                double bonus;
                if (armor.Bonuses.TryGetValue(type, out bonus)) value += bonus;
            }
            return AddRow(group, Language.PalaceWarrior_Dialog.Slot_Armor, value, valueInfo, totalValue);
        }

        public double BuildingValue(BuildingType type, BuildingBonusType bonusType, DetailTownStatisticsGroup group, ValueInfo valueInfo, double totalValue)
        {
            double value = 0;
            foreach (var building in CoreBase.Game.User.CurrentCity.Buildings.Values)
            {
                if (building == null) continue;
                BuildingLevel level;
                double bonus;
                // Every building of the type counts, each at its own current level, so two such
                // buildings add both their bonuses.
                if (building.Building.Type == type && building.Building.Levels.TryGetValue(building.Level, out level) && level.Bonuses.TryGetValue(bonusType, out bonus)) value += bonus;
            }
            // The row caption is the building's name for the player's fraction, not a fixed
            // language string.
            return AddRow(group, DataHelper.GetBuildingName((int)type, CoreBase.Game.User.Fraction), value, valueInfo, totalValue);
        }

        private static double Boost<TType>(System.Collections.Generic.Dictionary<TType, double> boosts, TType type)
        {
            double value;
            // A type with no boost counts as 0, which AddRow turns into no row.
            return boosts.TryGetValue(type, out value) ? value : 0;
        }

        private static double AddRow(DetailTownStatisticsGroup group, string caption, double value, ValueInfo valueInfo, double totalValue)
        {
            // Exactly zero adds no row and leaves the total unchanged; a negative value still adds
            // a row and lowers the total.
            if (value == 0) return totalValue;
            // The index is the group's child count before adding, so with the head in place the
            // first row gets 1.
            group.AddChild(IoCSetup.Resolve<DetailTownStatisticValue>(group.ChildCount, caption, StatisticItemHelper.FormatValue(value, valueInfo)));
            // Example: a total of 10 and a value of 5 as a percent add a "+5%" row and return 15,
            // the total the next source call takes.
            return totalValue + value;
        }
    }
}
