using System.Collections.Generic;
using Braredex.Common.Gameplay.API;
using Braredex.Vikings.Server.API.Dictionary;

namespace DictionaryInfo
{
    /// <summary>
    /// The game rules the server sends.
    /// </summary>
    public class GameDictionary
    {
        public readonly Dictionary<WonderType, Wonder> Wonders = new Dictionary<WonderType, Wonder>();
        public readonly Dictionary<int, HeroLevel> HeroLevels = new Dictionary<int, HeroLevel>();
        public readonly Dictionary<int, HeroSkill> HeroSkills = new Dictionary<int, HeroSkill>();
        public readonly Dictionary<int, HeroSkinBonus> HeroSkinBonuses = new Dictionary<int, HeroSkinBonus>();
        public readonly Dictionary<UnitId, Unit> Units = new Dictionary<UnitId, Unit>();
        public readonly Dictionary<ResearchType, Research> Research = new Dictionary<ResearchType, Research>();
        public readonly Dictionary<int, Item> Items = new Dictionary<int, Item>();
        public readonly Dictionary<int, VipLevel> VipLevels = new Dictionary<int, VipLevel>();
        public readonly Dictionary<int, Jewel> Jewels = new Dictionary<int, Jewel>();
        public readonly Dictionary<int, Dictionary<int, HeroSkin>> HeroSkins = new Dictionary<int, Dictionary<int, HeroSkin>>();
        public readonly Dictionary<CommonConstants, Common> Commons = new Dictionary<CommonConstants, Common>();
    }

    public class Wonder
    {
        public string WonderMapIcon;
    }
}

namespace DictionaryInfo
{
    /// <summary>
    /// A stone (gem or rune): its name, each grade's fusing time, cost, name and icon, and the
    /// bonuses of each grade.
    /// </summary>
    public class Jewel
    {
        public string Name;
        public readonly Dictionary<int, JewelLevel> JewelLevels = new Dictionary<int, JewelLevel>();
        public readonly Dictionary<MaterialClassType, List<JewelBoost>> JewelsBoosts = new Dictionary<MaterialClassType, List<JewelBoost>>();

        /// <summary>
        /// The icon of the grade, or null where the stone has no such grade.
        /// </summary>
        public string GetIconByLevel(int level)
        {
            JewelLevel jewelLevel;
            return JewelLevels.TryGetValue(level, out jewelLevel) ? jewelLevel.Icon : null;
        }
    }

    /// <summary>
    /// A grade of a stone: the time and silver that fusing four stones of the grade below into it
    /// takes, its name and its icon.
    /// </summary>
    public class JewelLevel
    {
        public double Time;
        public long Cost;
        public string Name;
        public string Icon;
    }

    /// <summary>
    /// A piece of armor the forge makes, and how many material slots it takes.
    /// </summary>
    public class Armor
    {
        public int Id;
        public int MaterialSlots;
    }
}
