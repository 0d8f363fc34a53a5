using System;
using System.Collections.Generic;
using System.Linq;
using Braredex.Common.Gameplay.API;
using Data;

/// <summary>
/// The kingdoms the server sent, by id and by place.
/// </summary>
public class KingdomManager
{
    public readonly Dictionary<int, KingdomData> KingdomsById = new Dictionary<int, KingdomData>();
    public readonly Dictionary<Point, KingdomData> KingdomsByPoint = new Dictionary<Point, KingdomData>();
}

/// <summary>
/// The competitions: whether the player's kingdom is in a competition and against which kingdom.
/// </summary>
public class CompetitionsManager
{
    private bool _kingdomCompetition;

    public event Action Changed;

    public int EnemyKingdomId { get; private set; }

    public bool KingdomCompetitionIsActive()
    {
        return _kingdomCompetition;
    }

    public void SetKingdomCompetition(bool active, int enemyKingdomId)
    {
        _kingdomCompetition = active;
        EnemyKingdomId = enemyKingdomId;
        if (Changed != null) Changed();
    }
}

/// <summary>
/// Tells when the resources of the player's cities change.
/// </summary>
public class CityManager
{
    public event Action ResourcesChanged;

    public void RaiseResourcesChanged()
    {
        if (ResourcesChanged != null) ResourcesChanged();
    }
}

/// <summary>
/// Tells when the player's units change.
/// </summary>
public class UnitsManager
{
    public event Action Changed;

    public void RaiseChanged()
    {
        if (Changed != null) Changed();
    }
}

/// <summary>
/// Lookups over the game's data.
/// </summary>
public static class DataHelper
{
    /// <summary>
    /// How many units of the kind the city has.
    /// </summary>
    public static int GetAllUnitsCount(Braredex.Vikings.Server.API.Dictionary.UnitId id, int cityId)
    {
        var city = CoreBase.Game.User.Cities.Find(c => c.Id == cityId);
        return city == null ? 0 : city.Units.Where(unit => unit.Id == id).Sum(unit => unit.Count);
    }

    public static DictionaryInfo.HeroSkin GetHeroSkin(Data.HeroData hero, int fraction)
    {
        return CoreBase.Game.Dictionary.HeroSkins[fraction][hero.SkinId];
    }

    public static string GetHeroName(int skinId, int fraction)
    {
        return CoreBase.Game.Dictionary.HeroSkins[fraction][skinId].Name;
    }

    public static string GetHeroShortDescription(int skinId, int fraction)
    {
        return CoreBase.Game.Dictionary.HeroSkins[fraction][skinId].Description;
    }

    /// <summary>
    /// The item that best fills the need: the smallest that covers it, else the largest.
    /// </summary>
    public static DictionaryInfo.Item FindSuitableItem(List<DictionaryInfo.Item> items, long need)
    {
        return items.Where(item => item.Value >= need).OrderBy(item => item.Value).FirstOrDefault() ?? items.OrderByDescending(item => item.Value).FirstOrDefault();
    }

    /// <summary>
    /// Whether the hero falls short of what the skill's level needs: the hero's level or the
    /// levels of the skills it needs.
    /// </summary>
    public static bool GetHeroSkillRequirementProblems(int skillId, int level, Data.HeroData hero)
    {
        var skill = CoreBase.Game.Dictionary.HeroSkills[skillId];
        int learned;
        return hero.Level < skill.RequiredHeroLevel || skill.Requirements.Any(need => !hero.Skills.TryGetValue(need.Key, out learned) || learned < need.Value);
    }

    /// <summary>
    /// As for a plain skill, and the skill's set must be open to the hero.
    /// </summary>
    public static bool GetHeroSetSkillRequirementProblems(int skillId, int level, Data.HeroData hero, int setId)
    {
        return !hero.SkillSets.Contains(setId) || GetHeroSkillRequirementProblems(skillId, level, hero);
    }

    public static int GetMaxVipLevel()
    {
        return CoreBase.Game.Dictionary.VipLevels.Keys.Max();
    }

    /// <summary>
    /// Energy can be bought while the hero's is not full.
    /// </summary>
    public static bool IsEnableBuySpellPower()
    {
        var hero = CoreBase.Game.User.CurrentCity.Hero;
        return hero.SpellPower < hero.SpellPowerMax;
    }

    /// <summary>
    /// The building's name for the fraction: the first fraction's names, or the second's.
    /// </summary>
    public static string GetBuildingName(int buildingId, int fraction)
    {
        return (fraction == 0 ? Language.Buildings_1.Name : Language.Buildings_2.Name)[buildingId];
    }

    public static DictionaryInfo.Wonder GetWonderById(WonderType id)
    {
        return CoreBase.Game.Dictionary.Wonders[id];
    }
}
