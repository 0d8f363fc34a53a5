using UnityEngine;
using SimpleJson;


/// <summary>
/// Text accessor for the VIP dialog; the texts are fetched fresh on each read.
/// </summary>
public class XVip_Dialog
{

    #region Properties

    /// <summary>
    /// Gets a string "id3419".
    /// </summary>
    public  string Inactive
    {
        get { return (string)Language.listId["id3419"]; }
    }

    /// <summary>
    /// Gets a string "id747".
    /// </summary>
    public  string TownBtnName
    {
        // id747 sits far outside the id29xx range used for the other VIP texts, so this label is
        // probably shared with another screen.
        get { return (string)Language.listId["id747"]; }
    }

    /// <summary>
    /// Gets a string "id2935".
    /// </summary>
    public  string UseAdvantagesOfVipStatusByActivatingItWithVipPointsEachNextLevelOfVipStatusGivesNewBonuses
    {
        get { return (string)Language.listId["id2935"]; }
    }

    /// <summary>
    /// Gets a string "id2938".
    /// </summary>
    public  string BonusesOfNLevel
    {
        // The N placeholder stands for the VIP level number and must be replaced before display.
        get { return (string)Language.listId["id2938"]; }
    }

    /// <summary>
    /// Gets a string "id6089".
    /// </summary>
    public  string Connected_Win_Name_PurchaseVipPoints
    {
        // A title for the linked window where VIP points are bought.
        get { return (string)Language.listId["id6089"]; }
    }

    /// <summary>
    /// Gets a string "id3418".
    /// </summary>
    public  string Active
    {
        get { return (string)Language.listId["id3418"]; }
    }

    /// <summary>
    /// Gets a string "id2933".
    /// </summary>
    public  string VipStatusIsActive
    {
        get { return (string)Language.listId["id2933"]; }
    }

    /// <summary>
    /// Gets a string "id3420".
    /// </summary>
    public  string VipStatus
    {
        get { return (string)Language.listId["id3420"]; }
    }

    /// <summary>
    /// Gets a string "id2934".
    /// </summary>
    public  string VipLevels
    {
        get { return (string)Language.listId["id2934"]; }
    }

    /// <summary>
    /// Gets a string "id2932".
    /// </summary>
    public  string VipStatusIsInactive
    {
        get { return (string)Language.listId["id2932"]; }
    }

    /// <summary>
    /// Gets a string "id2936".
    /// </summary>
    public  string ReachedMaxLevelOfVip
    {
        get { return (string)Language.listId["id2936"]; }
    }

    /// <summary>
    /// Gets a string "id11954".
    /// </summary>
    public  string YouHaveMaximumVIPLevelAreYouSureWhatBuyItem
    {
        // id11954 and id11955 cover two separate cases at the maximum level: buying an item with a
        // warning, and being refused when applying one.
        get { return (string)Language.listId["id11954"]; }
    }

    /// <summary>
    /// Gets a string "id11887".
    /// </summary>
    public  string ToNextLevel
    {
        get { return (string)Language.listId["id11887"]; }
    }

    /// <summary>
    /// Gets a string "id2937".
    /// </summary>
    public  string CurrentVipLevel
    {
        get { return (string)Language.listId["id2937"]; }
    }

    /// <summary>
    /// Gets a string "id8167".
    /// </summary>
    public  string Prolongate
    {
            // The extra indentation has no effect on behaviour.
            get { return (string)Language.listId["id8167"]; }
    }

    /// <summary>
    /// Gets a string "id2931".
    /// </summary>
    public  string Win_Name
    {
        get { return (string)Language.listId["id2931"]; }
    }

    /// <summary>
    /// Gets a string "id11955".
    /// </summary>
    public  string YouReachedMaximumVIPlevelYouCannotApplyItem
    {
        get { return (string)Language.listId["id11955"]; }
    }

    /// <summary>
    /// Gets a string "id11889".
    /// </summary>
    public  string MaximumNumber
    {
        get { return (string)Language.listId["id11889"]; }
    }

    /// <summary>
    /// Gets a string "id2948".
    /// </summary>
    public  string BuyVip
    {
        get { return (string)Language.listId["id2948"]; }
    }

    /// <summary>
    /// Gets a string "id2930".
    /// </summary>
    public  string YouNeedVipPointsToGetNextLevel
    {
        get { return (string)Language.listId["id2930"]; }
    }

    /// <summary>
    /// Gets a string "id11888".
    /// </summary>
    public  string Points
    {
        get { return (string)Language.listId["id11888"]; }
    }
    #endregion



}
