using UnityEngine;
using SimpleJson;


/// <summary>
/// Text accessor for the reinforcements statistics screen; every property is a direct lookup with
/// no caching.
/// </summary>
public class XStronghold_Statistics_Reinforcements_Screen
{

    #region Properties

    /// <summary>
    /// Gets a string "id2832".
    /// </summary>
    public  string DefeatsOfYourReinforcements
    {
        // Each read casts the language entry to string, so a key missing from the table fails at
        // this point rather than when the text is displayed.
        get { return (string)Language.listId["id2832"]; }
    }

    /// <summary>
    /// Gets a string "id2830".
    /// </summary>
    public  string BattlesOfYourReinforcements
    {
        get { return (string)Language.listId["id2830"]; }
    }

    /// <summary>
    /// Gets a string "id2831".
    /// </summary>
    public  string WinsOfYourReinforcements
    {
        get { return (string)Language.listId["id2831"]; }
    }

    /// <summary>
    /// Gets a string "id2833".
    /// </summary>
    public  string RatioOfWinsDefeatsOfYourReinforcements
    {
        // The ratio label is plain text; the ratio figure itself is computed elsewhere.
        get { return (string)Language.listId["id2833"]; }
    }

    /// <summary>
    /// Gets a string "id2829".
    /// </summary>
    public  string ReceivedReinforcements
    {
        get { return (string)Language.listId["id2829"]; }
    }

    /// <summary>
    /// Gets a string "id2827".
    /// </summary>
    public  string RatioOfKillsLossesInReinforcements
    {
        get { return (string)Language.listId["id2827"]; }
    }

    /// <summary>
    /// Gets a string "id2828".
    /// </summary>
    public  string SentReinforcements
    {
        get { return (string)Language.listId["id2828"]; }
    }

    /// <summary>
    /// Gets a string "id2825".
    /// </summary>
    public  string LostForcesInReinforcements
    {
        get { return (string)Language.listId["id2825"]; }
    }

    /// <summary>
    /// Gets a string "id2826".
    /// </summary>
    public  string KilledEnemyForcesByYourReinforcements
    {
        get { return (string)Language.listId["id2826"]; }
    }
    #endregion



}
