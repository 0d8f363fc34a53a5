/*
 * Builds the power tab of the city statistics screen: a headline with the user's total power, then
 * a grid of six labelled power figures with icons. Four of the figures (buildings, forces,
 * researches, hero) are worked out here by summing per-level or per-unit power from the game
 * dictionary against the current city. The quest and peak-power figures are read from the user and
 * from the statistic helper. Every number passes through StatisticItemHelper.FormatValue with
 * ValueInfo.SimplePositive before it is shown.
 */
using Assets.Core.Scripts.NGUIScripts.Dynamic.Controls.BuildingPanel.Castle.Statistics;
using Braredex.Vikings.Server.API;
using Braredex.Vikings.Server.API.Dictionary;
using EZData;
using UnityEngine;

public class PowerStatisticTab : TownStatisticTab<UserCityStatisticHelper>
{
    public override void FillStatistics(UserCityStatisticHelper helper)
    {
        // The base fill runs first, and then everything is appended to Scroll inside one container
        // that flexes in both width and height. The children go in display order: the caption, the
        // grid group, and a bottom spacer of 3.
        base.FillStatistics(helper);

        DynamicControl dynamicControl = new DynamicControl();
        dynamicControl.IsFlexibleWidth = dynamicControl.IsFlexibleHeight = true;
        this.Scroll.AddChild(dynamicControl);
        // The headline figure is read directly from the user's Power rather than being summed from
        // the six figures below it.
        dynamicControl.AddChild(IoCSetup.Resolve<PowerTownStatisticsCaption>(0,
            Language.Stronghold_Statistics_Power_Screen.TotalPower, StatisticItemHelper.FormatValue(CoreBase.Game.User.Power, ValueInfo.SimplePositive)));

        dynamicControl.AddChild(CreateCommonStatistic(helper));

        dynamicControl.AddChild(new VBorderSpacingControl(3));
    }

    /// <summary>
    /// This is virtual, so a subclass can replace the caption text of the last grid item without
    /// rebuilding the grid.
    /// </summary>
    protected virtual string GetMaxPowerLabel()
    {
        return Language.Information_AboutOtherPlayers_Dialog.Statistics_List[31];
    }

    private PowerTownStatisticsGroup CreateCommonStatistic(UserCityStatisticHelper helper)
    {
        // The group holds three centred horizontal rows with two items each, in this order:
        // buildings and forces, researches and hero, quests and maximum power.
        PowerTownStatisticsGroup power = IoCSetup.Resolve<PowerTownStatisticsGroup>();

        HorizontalLayout layout = new HorizontalLayout(HorizontalAnchor.Center, "LayoutControl");
        layout.AddChild(IoCSetup.Resolve<PowerTownStatisticsItem>(0, Language.Stronghold_Statistics_Power_Screen.Buildings, StatisticItemHelper.FormatValue(GetBuildingPower(), ValueInfo.SimplePositive), "icon_60_zdania"));
        layout.AddChild(IoCSetup.Resolve<PowerTownStatisticsItem>(0, Language.Stronghold_Statistics_Power_Screen.Forces, StatisticItemHelper.FormatValue(GetArmyPower(), ValueInfo.SimplePositive), "icon_16_number_of_units_in_training"));
        power.AddChild(layout);

        layout = new HorizontalLayout(HorizontalAnchor.Center, "LayoutControl");
        layout.AddChild(IoCSetup.Resolve<PowerTownStatisticsItem>(0, Language.Stronghold_Statistics_Power_Screen.Researches, StatisticItemHelper.FormatValue(GetResearchPower(), ValueInfo.SimplePositive), "icon_46_znania"));
        layout.AddChild(IoCSetup.Resolve<PowerTownStatisticsItem>(0, Language.Stronghold_Statistics_Power_Screen.Hero, StatisticItemHelper.FormatValue(GetHeroPower(), ValueInfo.SimplePositive), "icon_59_hero"));
        power.AddChild(layout);

        layout = new HorizontalLayout(HorizontalAnchor.Center, "LayoutControl");
        // Quest power is taken as stored on the user. The maximum-power figure comes from the
        // helper's MaxLevelOfPower statistic rather than from the dictionary.
        layout.AddChild(IoCSetup.Resolve<PowerTownStatisticsItem>(0, Language.Stronghold_Statistics_Power_Screen.Quests, StatisticItemHelper.FormatValue(CoreBase.Game.User.QuestPower, ValueInfo.SimplePositive), "icon_78_catalog"));
        layout.AddChild(IoCSetup.Resolve<PowerTownStatisticsItem>(0, GetMaxPowerLabel(), StatisticItemHelper.FormatValue(helper.GetStatisticValue(StatisticType.MaxLevelOfPower), ValueInfo.SimplePositive), "icon_01_xp"));
        power.AddChild(layout);

        return power;
    }

    public PowerStatisticTab()
    {
    }

    /// <summary>
    /// The power of every level from 1 up to the hero's current level is summed. A level-3 hero
    /// gives HeroLevels[1].Power + HeroLevels[2].Power + HeroLevels[3].Power, and level 0 gives 0.
    /// </summary>
    private static long GetHeroPower()
    {
        long value = 0;
        for (int level = 1; level <= CoreBase.Game.User.CurrentCity.Hero.Level; level++)
        {
            value += CoreBase.Game.Dictionary.HeroLevels[level].Power;
        }
        return value;
    }

    /// <summary>
    /// Each building contributes the power of all its levels from 1 to its current level. Entries
    /// whose value is null are skipped.
    /// </summary>
    private static long GetBuildingPower()
    {
        long value = 0;
        foreach (var building in CoreBase.Game.User.CurrentCity.Buildings)
        {
            var b = building.Value;
            if (b == null) continue;
            for (int i = 1; i <= b.Level; i++)
            {
                value += b.Building.Levels[i].Power;
            }
        }

        return value;
    }

    private static long GetArmyPower()
    {
        long value = 0;
        foreach (var unitInfo in CoreBase.Game.Dictionary.Units)
        {
            // Power is widened to long before the multiplication, so the product of power and unit
            // count is computed in 64 bits. Unit types the city has none of add 0.
            value += (long)unitInfo.Value.Power * DataHelper.GetAllUnitsCount(unitInfo.Value.Id, CoreBase.Game.User.CurrentCityId);
        }
        return value;
    }

    private static long GetResearchPower()
    {
        long value = 0;
        
        foreach (var research in CoreBase.Game.User.Research)
        {
            var researchInfo = CoreBase.Game.Dictionary.Research[research.Key];
            var level = research.Value;
            // When the dictionary has no entry for the user's current level of a research, that
            // research is logged and left out of the total entirely rather than counted partially.
            if (!researchInfo.Levels.ContainsKey(level))
            {
                CoreBase.Log("No research: " + research.Key + " with level " + level);
                continue;
            }
            for (int index = 1; index <= level; index++)
            {
                value += researchInfo.Levels[index].Power;
            }
        }
        return value;
    }
}

public class PowerTownStatisticsCaption : DetailTownStatisticValue
{
    public PowerTownStatisticsCaption(int index, string caption, string value, string detail = null,
        string prfabName = "Power/PowerTownStatisticsCaption") : base(index, caption, value, detail, prfabName)
    {
    }
}

public class PowerTownStatisticsGroup : DetailTownStatisticsGroup
{
    public PowerTownStatisticsGroup() : base("Power/PowerTownStatisticsGroup")
    {
    }
}

public class PowerTownStatisticsItem : DetailTownStatisticValue
{
    /// <summary>
    /// This EZData property backs SpriteName. SpriteNameProperty exposes the property object
    /// itself, and the SpriteName accessors read and write through it.
    /// </summary>
    private readonly Property<string> _privateSpriteNameProperty = new Property<string>();

    public PowerTownStatisticsItem(int index, string caption, string value, string spriteName,
        string detail = null, string prefabName = "Power/PowerTownStatisticsItem") : base(index, caption, value, detail, prefabName)
    {
        // The icon sprite name is stored after the base constructor has set the caption, value,
        // detail and prefab.
        this.SpriteName = spriteName;
    }

    public EZData.Property<string> SpriteNameProperty
    {
        get
        {
            return this._privateSpriteNameProperty;
        }
    }

    public string SpriteName
    {
        get
        {
            return this.SpriteNameProperty.GetValue();
        }
        set
        {
            this.SpriteNameProperty.SetValue(value);
        }
    }
}
