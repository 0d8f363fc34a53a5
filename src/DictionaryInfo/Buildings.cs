using System.Collections.Generic;

namespace DictionaryInfo
{
    /// <summary>
    /// The kinds of buildings; the value indexes the buildings' name lists.
    /// </summary>
    public enum BuildingType
    {
        Castle,
        Wall,
        Watchtower,
        Jewelry,
        Forge,
    }

    public enum BuildingBonusType
    {
        DefenceCityBonus,
        WatchtowerDefenceIncrease,
        JewelryGemFusingSpeed,
    }

    /// <summary>
    /// A building of the game and what each of its levels gives.
    /// </summary>
    public class Building
    {
        public BuildingType Type;
        public readonly Dictionary<int, BuildingLevel> Levels = new Dictionary<int, BuildingLevel>();
    }

    public class BuildingLevel
    {
        public long Power;
        public readonly Dictionary<BuildingBonusType, double> Bonuses = new Dictionary<BuildingBonusType, double>();
    }

    /// <summary>
    /// A research of the game and what each of its levels gives.
    /// </summary>
    public class Research
    {
        public readonly Dictionary<int, ResearchLevel> Levels = new Dictionary<int, ResearchLevel>();
    }

    public class ResearchLevel
    {
        public long Power;
        public double Bonus;
    }

    public class Unit
    {
        public Braredex.Vikings.Server.API.Dictionary.UnitId Id;
        public long Power;
    }

    public class HeroLevel
    {
        public long Xp;
        public long Power;
    }

    /// <summary>
    /// A skill of the hero: its icon, the bonus it gives at each level up to MaxLevel, and what it
    /// needs: a hero level and the levels of other skills, by skill id.
    /// </summary>
    public class HeroSkill
    {
        public Braredex.Vikings.Server.API.Dictionary.HeroSkillsType Type;
        public string Icon;
        public int MaxLevel;
        public int RequiredHeroLevel;
        public readonly Dictionary<int, int> Requirements = new Dictionary<int, int>();
        public readonly Dictionary<int, double> Levels = new Dictionary<int, double>();
    }

    /// <summary>
    /// A look of the hero: its name, short description and model bundle.
    /// </summary>
    public class HeroSkin
    {
        public string Name;
        public string Description;
        public string Model;
    }

    public class Common
    {
        public float Value;
    }

    /// <summary>
    /// The bonus of a hero's skin.
    /// </summary>
    public class HeroSkinBonus
    {
        public Braredex.Vikings.Server.API.StatisticKeys.GraphStatistics.HeroSkinBonusType Type;
        public float Value;
    }
}
