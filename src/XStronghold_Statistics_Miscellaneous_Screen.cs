using UnityEngine;
using SimpleJson;


/// <summary>
/// Text accessor for the miscellaneous statistics screen; every property is a direct lookup.
/// </summary>
public class XStronghold_Statistics_Miscellaneous_Screen
{

    #region Properties

    /// <summary>
    /// Gets a string "id7729".
    /// </summary>
    public  string TitleStatistics
    {
        // Key ranges id29xx, id77xx and id113xx sit side by side, so the order of the keys says
        // nothing about where texts appear on screen.
        get { return (string)Language.listId["id7729"]; }
    }

    /// <summary>
    /// Gets a string "id2899".
    /// </summary>
    public  string TimeInGame
    {
        get { return (string)Language.listId["id2899"]; }
    }

    /// <summary>
    /// Gets a string "id2904".
    /// </summary>
    public  string ImprovementsOfConstructedBuildings
    {
        get { return (string)Language.listId["id2904"]; }
    }

    /// <summary>
    /// Gets a string "id11353".
    /// </summary>
    public  string AmountGemStatistics
    {
        // AmountGemStatistics is from the id113xx range, while the other Amount…Statistics labels
        // come from id771x.
        get { return (string)Language.listId["id11353"]; }
    }

    /// <summary>
    /// Gets a string "id7730".
    /// </summary>
    public  string VIPStatistics
    {
        get { return (string)Language.listId["id7730"]; }
    }

    /// <summary>
    /// Gets a string "id7732".
    /// </summary>
    public  string KnowledgeStatistics
    {
        get { return (string)Language.listId["id7732"]; }
    }

    /// <summary>
    /// Gets a string "id7717".
    /// </summary>
    public  string FleetnessStats
    {
        // The property name is used as it stands; callers refer to it by this spelling.
        get { return (string)Language.listId["id7717"]; }
    }

    /// <summary>
    /// Gets a string "id2903".
    /// </summary>
    public  string ImprovementsOfLearnedResearches
    {
        get { return (string)Language.listId["id2903"]; }
    }

    /// <summary>
    /// Gets a string "id2901".
    /// </summary>
    public  string SuccessfulAttacksOnOtherCities
    {
        get { return (string)Language.listId["id2901"]; }
    }

    /// <summary>
    /// Gets a string "id2902".
    /// </summary>
    public  string UnsuccessfulDefencesOfYourCity
    {
        get { return (string)Language.listId["id2902"]; }
    }

    /// <summary>
    /// Gets a string "id7718".
    /// </summary>
    public  string TrainingSpeedStats
    {
        get { return (string)Language.listId["id7718"]; }
    }

    /// <summary>
    /// Gets a string "id7711".
    /// </summary>
    public  string AmountMaterialsStatistics
    {
        get { return (string)Language.listId["id7711"]; }
    }

    /// <summary>
    /// Gets a string "id7733".
    /// </summary>
    public  string ItemStatistics
    {
        get { return (string)Language.listId["id7733"]; }
    }

    /// <summary>
    /// Gets a string "id7710".
    /// </summary>
    public  string AmountItemsStatistics
    {
        get { return (string)Language.listId["id7710"]; }
    }

    /// <summary>
    /// Gets a string "id7746".
    /// </summary>
    public  string BoostStatistics
    {
        get { return (string)Language.listId["id7746"]; }
    }

    /// <summary>
    /// Gets a string "id7713".
    /// </summary>
    public  string AmountOpenHeroSkillsStatistics
    {
        get { return (string)Language.listId["id7713"]; }
    }

    /// <summary>
    /// Gets a string "id2900".
    /// </summary>
    public  string MaxPower
    {
        // MaxPower is just the label; the value comes from the player's statistics elsewhere.
        get { return (string)Language.listId["id2900"]; }
    }

    /// <summary>
    /// Gets a string "id7731".
    /// </summary>
    public  string HeroSkillsStatistics
    {
        get { return (string)Language.listId["id7731"]; }
    }
    #endregion



}
