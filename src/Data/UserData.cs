using System.Collections.Generic;
using Braredex.Vikings.Server.API;
using Braredex.Vikings.Server.API.Dictionary;
using Braredex.Vikings.Server.API.StatisticKeys.ParticalStatistics;

namespace Data
{
    /// <summary>
    /// The player: their cities and the one the game shows, their power, researches, statistics
    /// and the boosts of their items, title, city skin and VIP level, and their alliance's research
    /// bonuses.
    /// </summary>
    public class UserData
    {
        public long Id;
        public string Name;
        public int Fraction;
        public readonly Dictionary<MaterialClassType, int> Materials = new Dictionary<MaterialClassType, int>();
        public readonly List<JewelData> Jewels = new List<JewelData>();
        public VipStatusData VipStatusData = new VipStatusData();
        public readonly List<int> DailyBonusItems = new List<int>();
        public readonly List<CityData> Cities = new List<CityData>();
        public int CurrentCityId;
        public long Power;
        public long QuestPower;
        public readonly Dictionary<ResearchType, int> Research = new Dictionary<ResearchType, int>();
        public readonly Dictionary<StatisticType, double> Statistics = new Dictionary<StatisticType, double>();
        public readonly Dictionary<BoostType, double> ItemBoosts = new Dictionary<BoostType, double>();
        public readonly Dictionary<BoostType, double> DignityBoosts = new Dictionary<BoostType, double>();
        public readonly Dictionary<BoostType, double> CitySkinBoosts = new Dictionary<BoostType, double>();
        public readonly Dictionary<BoostType, double> VipBoosts = new Dictionary<BoostType, double>();
        public readonly Dictionary<AllianceResearchType, double> AllianceResearch = new Dictionary<AllianceResearchType, double>();

        public CityData CurrentCity
        {
            get { return Cities.Find(city => city.Id == CurrentCityId); }
        }

        /// <summary>
        /// The kingdom of the player's city.
        /// </summary>
        public int GetUserBaseKingdomId()
        {
            return CurrentCity.KingdomId;
        }
    }

    /// <summary>
    /// The player's VIP level (Id) and points.
    /// </summary>
    public class VipStatusData
    {
        public int Id;
        public int Points;
    }

    public enum HeroStateType
    {
        Normal,
        Fantom,
    }

    /// <summary>
    /// The hero: level and experience, energy (spell power) and its maximum, skin, free skill
    /// points of the hero's and the monster tree, the phantom and its state and time left, skill
    /// levels by skill id, the skill sets open to it and the armor worn.
    /// </summary>
    public class HeroData
    {
        public int Level;
        public float Xp;
        public int SpellPower;
        public int SpellPowerMax;
        public int SkinId;
        public int FreePoints;
        public int FreePointsMonster;
        public int FantomId;
        public HeroStateType FantomState;
        private double _fantomEnd;
        public readonly Dictionary<int, int> Skills = new Dictionary<int, int>();
        public readonly HashSet<int> SkillSets = new HashSet<int>();
        public readonly List<ArmorData> Armors = new List<ArmorData>();

        /// <summary>
        /// The phantom's time left in seconds: it falls as time passes and stops at 0.
        /// </summary>
        public double FantomTime
        {
            get { return System.Math.Max(0, _fantomEnd - UnityEngine.Time.time); }
            set { _fantomEnd = UnityEngine.Time.time + value; }
        }
    }

    /// <summary>
    /// Another player as the server shows them: the player, their hero, their statistics and
    /// their clan (0 for none).
    /// </summary>
    public class UserStatistic
    {
        public UserData User = new UserData();
        public HeroData Hero = new HeroData();
        public int AllianceId;
        public readonly Dictionary<StatisticType, double> Statistics = new Dictionary<StatisticType, double>();
    }

    /// <summary>
    /// A jewel set in a piece of armor: its stone type and grade.
    /// </summary>
    public class ArmorJewelData
    {
        public int JewelryType;
        public MaterialClassType ClassType;
    }

    /// <summary>
    /// The player's stones of one type: how many of each grade.
    /// </summary>
    public class JewelData
    {
        public int Type;
        public readonly Dictionary<MaterialClassType, int> Classes = new Dictionary<MaterialClassType, int>();
    }

    /// <summary>
    /// A craft under way in the forge: its key on the server and the armor it makes.
    /// </summary>
    public class CraftData
    {
        public long Key;
        public int Id;
    }

    /// <summary>
    /// A piece of armor: its jewel slot, kind and grade, the hero's slot it is worn in (1 head, 2
    /// armor, 3 boots, 4 weapon, 5 and 6 accessories), its icon and the characteristics it gives.
    /// </summary>
    public class ArmorData
    {
        public ProtectionType ProtectionType;
        public ArmorCategory ArmorCategory;
        public MaterialClassType ClassType;
        public int Slot;
        public string Icon;
        public readonly Dictionary<int, ArmorJewelData> Jewels = new Dictionary<int, ArmorJewelData>();
        public readonly Dictionary<CharacterType, double> Bonuses = new Dictionary<CharacterType, double>();
    }

    /// <summary>
    /// A building of a city at its level.
    /// </summary>
    public class BuildingData
    {
        public int Level;
        public DictionaryInfo.Building Building;
    }

    /// <summary>
    /// Units of one kind.
    /// </summary>
    public class UnitData
    {
        public Braredex.Vikings.Server.API.Dictionary.UnitId Id;
        public int Count;
    }

    /// <summary>
    /// The phantom of a city; its point's Z is the kingdom it stands in.
    /// </summary>
    public class CityPhantomData
    {
        public Point Point;
    }
}
