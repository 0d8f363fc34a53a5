using UnityEngine;
using SimpleJson;


/// <summary>
/// Text accessor for the detailed onslaught dialog. Every property reads the current language's
/// table on each call, so the texts follow a language switch.
/// </summary>
public class XOnslaughtMoreDetailed_Dialog
{

    #region Properties

    /// <summary>
    /// Gets a string "id6231".
    /// </summary>
    public  string TotalForces
    {
        // The cast assumes the entry for this key holds a string; the lookup goes through
        // Language.listId on every read with no caching.
        get { return (string)Language.listId["id6231"]; }
    }

    /// <summary>
    /// Gets a string "id6242".
    /// </summary>
    public  string WithHelpOfItemNYouCanOpenAdditionalSlotForOneMoreParticipantOfOnslaught
    {
        // The N in the name marks a placeholder in the text, which the caller fills in before
        // display.
        get { return (string)Language.listId["id6242"]; }
    }

    /// <summary>
    /// Gets a string "id11681".
    /// </summary>
    public  string YouSureWantStartAssaultIncompleteDetachmentSoldiers
    {
        // The keys come from different ranges (id62xx and id116xx), so texts added later sit
        // beside older ones in the same class.
        get { return (string)Language.listId["id11681"]; }
    }

    /// <summary>
    /// Gets a string "id6237".
    /// </summary>
    public  string YouCanSendYourForcesAndTakePartInJointOnslaught
    {
        get { return (string)Language.listId["id6237"]; }
    }

    /// <summary>
    /// Gets a string "id6234".
    /// </summary>
    public  string ForcesArrivedAndAwaitBeginningOfOnslaught
    {
        get { return (string)Language.listId["id6234"]; }
    }

    /// <summary>
    /// Gets a string "id6233".
    /// </summary>
    public  string TimeUntilBeginningOfOnslaught
    {
        get { return (string)Language.listId["id6233"]; }
    }

    /// <summary>
    /// Gets a string "id11953".
    /// </summary>
    public  string AnOnslaughtTroopHasBeenFormed
    {
        get { return (string)Language.listId["id11953"]; }
    }

    /// <summary>
    /// Gets a string "id6243".
    /// </summary>
    public  string LevelOfHero
    {
        get { return (string)Language.listId["id6243"]; }
    }

    /// <summary>
    /// Gets a string "id6239".
    /// </summary>
    public  string YouCanDeblockThisSlotForOneMoreJarl
    {
        get { return (string)Language.listId["id6239"]; }
    }

    /// <summary>
    /// Gets a string "id6241".
    /// </summary>
    public  string YouCanDeblockThisSlotAndLetOneMoreJarlTakePartInOnslaught
    {
        get { return (string)Language.listId["id6241"]; }
    }

    /// <summary>
    /// Gets a string "id6240".
    /// </summary>
    public  string Connected_Win_Name_DeblockSlot
    {
        // Connected_Win_Name_ prefixes a title for a linked window, here the slot unblocking one.
        get { return (string)Language.listId["id6240"]; }
    }

    /// <summary>
    /// Gets a string "id6235".
    /// </summary>
    public  string YouCanRemoveThisJarlFromListOfParticipants
    {
        get { return (string)Language.listId["id6235"]; }
    }

    /// <summary>
    /// Gets a string "id6230".
    /// </summary>
    public  string ParticipantsOfOnslaught
    {
        get { return (string)Language.listId["id6230"]; }
    }

    /// <summary>
    /// Gets a string "id6229".
    /// </summary>
    public  string Win_Name
    {
        // Win_Name is the dialog's own title; other classes define a Win_Name of the same name
        // with a different key.
        get { return (string)Language.listId["id6229"]; }
    }

    /// <summary>
    /// Gets a string "id11679".
    /// </summary>
    public  string AvailableStormIncompleteStructure
    {
        get { return (string)Language.listId["id11679"]; }
    }

    /// <summary>
    /// Gets a string "id6251".
    /// </summary>
    public  string TimeBeforeArrivalToTarget
    {
        get { return (string)Language.listId["id6251"]; }
    }

    /// <summary>
    /// Gets a string "id6232".
    /// </summary>
    public  string Forces
    {
        get { return (string)Language.listId["id6232"]; }
    }

    /// <summary>
    /// Gets a string "id11680".
    /// </summary>
    public  string ToStartOnslaunghtNeedWarriors
    {
        // The spelling of this property name is used as it stands; renaming it would break the
        // callers that refer to it.
        get { return (string)Language.listId["id11680"]; }
    }
    #endregion



}
