using UnityEngine;
using SimpleJson;


/// <summary>
/// Text accessor for the speed-up dialog; one label for each kind of process that can be sped up.
/// </summary>
public class XSpeedUpProcess_Dialog
{

    #region Properties

    /// <summary>
    /// Gets a string "id12482".
    /// </summary>
    public  string BoostFinishProcess
    {
        // id12482 is a much newer key than the id26xx–29xx group used for the other process
        // labels.
        get { return (string)Language.listId["id12482"]; }
    }

    /// <summary>
    /// Gets a string "id2861".
    /// </summary>
    public  string CollectingResourcesInProgress
    {
        get { return (string)Language.listId["id2861"]; }
    }

    /// <summary>
    /// Gets a string "id2680".
    /// </summary>
    public  string HeroSkillIsImprovedUpToLevel
    {
        // The "up to level" texts probably expect the level number to be filled in by the caller.
        get { return (string)Language.listId["id2680"]; }
    }

    /// <summary>
    /// Gets a string "id2860".
    /// </summary>
    public  string YourTroopCapturedLocation
    {
        get { return (string)Language.listId["id2860"]; }
    }

    /// <summary>
    /// Gets a string "id2675".
    /// </summary>
    public  string TrainingWarriorInProgress
    {
        get { return (string)Language.listId["id2675"]; }
    }

    /// <summary>
    /// Gets a string "id2219".
    /// </summary>
    public  string PlayerHas
    {
        // Possibly followed by the count the player holds; the composition is up to the caller.
        get { return (string)Language.listId["id2219"]; }
    }

    /// <summary>
    /// Gets a string "id2676".
    /// </summary>
    public  string RecoveringWarriorInProgress
    {
        get { return (string)Language.listId["id2676"]; }
    }

    /// <summary>
    /// Gets a string "id2677".
    /// </summary>
    public  string CreatingItemInProgress
    {
        get { return (string)Language.listId["id2677"]; }
    }

    /// <summary>
    /// Gets a string "id11628".
    /// </summary>
    public  string ResearchesInProgress
    {
        get { return (string)Language.listId["id11628"]; }
    }

    /// <summary>
    /// Gets a string "id2218".
    /// </summary>
    public  string Win_Name
    {
        // The dialog title; its key id2218 comes right before PlayerHas (id2219) and
        // ProgressOfPerformance (id2220).
        get { return (string)Language.listId["id2218"]; }
    }

    /// <summary>
    /// Gets a string "id2918".
    /// </summary>
    public  string CompletingTaskInProgress
    {
        get { return (string)Language.listId["id2918"]; }
    }

    /// <summary>
    /// Gets a string "id2678".
    /// </summary>
    public  string BuildingIsImprovedUpToLevel
    {
        get { return (string)Language.listId["id2678"]; }
    }

    /// <summary>
    /// Gets a string "id2220".
    /// </summary>
    public  string ProgressOfPerformance
    {
        get { return (string)Language.listId["id2220"]; }
    }

    /// <summary>
    /// Gets a string "id2679".
    /// </summary>
    public  string ResearchIsImprovedUpToLevel
    {
        get { return (string)Language.listId["id2679"]; }
    }

    /// <summary>
    /// Gets a string "id2674".
    /// </summary>
    public  string ConstructionOfBuildingInProgress
    {
        get { return (string)Language.listId["id2674"]; }
    }
    #endregion



}
