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
    }

    public class Wonder
    {
        public string WonderMapIcon;
    }
}
