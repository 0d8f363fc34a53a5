using UnityEngine;
using SimpleJson;


/// <summary>
/// Text accessor for the building bonuses statistics screen, mixing single strings with arrays
/// built once.
/// </summary>
public class XStronghold_Statistics_BonusesOfBuildings_Screen
{

    #region Variables
    private JSONArray _Statistics_ConvoysBlock;
    private JSONArray _Statistic_CommonBlock;
    private JSONArray _Statistic_MilitaryBlock;
    #endregion

    #region Properties

    /// <summary>
    /// Gets a string "id2548".
    /// </summary>
    public  string AttackOfForces
    {
        // Single strings are looked up on each read, unlike the arrays below, which are cached
        // after the first build.
        get { return (string)Language.listId["id2548"]; }
    }

    /// <summary>
    /// Gets a string "id2681".
    /// </summary>
    public  string ProtectionAgainstAttacks
    {
        get { return (string)Language.listId["id2681"]; }
    }

    /// <summary>
    /// Gets a string "id2550".
    /// </summary>
    public  string SpeedOfTrainingWarriors
    {
        get { return (string)Language.listId["id2550"]; }
    }

    /// <summary>
    /// Gets a string "id2551".
    /// </summary>
    public  string SpeedOfResearchesImprovement
    {
        get { return (string)Language.listId["id2551"]; }
    }

    /// <summary>
    /// Gets a string "id7716".
    /// </summary>
    public  string CaravanStatistics
    {
        get { return (string)Language.listId["id7716"]; }
    }

    /// <summary>
    /// Gets a string "id2547".
    /// </summary>
    public  string DefenceOfCity
    {
        get { return (string)Language.listId["id2547"]; }
    }

    /// <summary>
    /// Gets a string "id2549".
    /// </summary>
    public  string CapacityOfForces
    {
        get { return (string)Language.listId["id2549"]; }
    }

    /// <summary>
    /// Gets a string "id2682".
    /// </summary>
    public  string AdditionalInformationAboutAttack
    {
        get { return (string)Language.listId["id2682"]; }
    }

    /// <summary>
    /// Gets a string "id2552".
    /// </summary>
    public  string SpeedOfMarches
    {
        get { return (string)Language.listId["id2552"]; }
    }

    /// <summary>
    /// Gets a JSONArray _Statistics_ConvoysBlock.
    /// </summary>
    public  JSONArray Statistics_ConvoysBlock
    {
        // The cached array is returned as the same instance on every later read, so a caller that
        // changes it changes it for everyone.
        get { 
			if (_Statistics_ConvoysBlock != null) return _Statistics_ConvoysBlock;
			_Statistics_ConvoysBlock = new JSONArray();
			// Four keys give four entries; the index order follows the key order in this list.
			Language.AddRange(_Statistics_ConvoysBlock,"id8246,id8247,id8248,id8249");
			return _Statistics_ConvoysBlock;
		}
	}
	
	/// <summary>
	/// Gets a JSONArray _Statistic_CommonBlock.
	/// </summary>
	public  JSONArray Statistic_CommonBlock
	{
        get { 
			if (_Statistic_CommonBlock != null) return _Statistic_CommonBlock;
			_Statistic_CommonBlock = new JSONArray();
			// id11364 and id11365 come after id8253 at the end of the list, so they take indexes 4
			// and 5.
			Language.AddRange(_Statistic_CommonBlock,"id8250,id8251,id8252,id8253,id11364,id11365");
			return _Statistic_CommonBlock;
		}
	}
	
	/// <summary>
	/// Gets a JSONArray _Statistic_MilitaryBlock.
	/// </summary>
	public  JSONArray Statistic_MilitaryBlock
	{
        get { 
			if (_Statistic_MilitaryBlock != null) return _Statistic_MilitaryBlock;
			_Statistic_MilitaryBlock = new JSONArray();
			// Nine entries, id8237 to id8245, in ascending order at indexes 0 to 8.
			Language.AddRange(_Statistic_MilitaryBlock,"id8237,id8238,id8239,id8240,id8241,id8242,id8243,id8244,id8245");
			return _Statistic_MilitaryBlock;
		}
	}
    #endregion



}
