/*
 * Provides the localized texts for the barracks dialog: tab captions, training and cost labels,
 * and the messages shown when training or demolition is refused. Each of the thirteen properties
 * reads Language.listId by key at every access, with no caching.
 */
using SimpleJson;

public class XBarracks_Dialog
{
    #region Fields

        #endregion
        #region Properties

    public string Tab_Training{get{return (string)Language.listId["id894"];}}
    public string GeneralValueRenewal{get{return (string)Language.listId["id898"];}}
    public string Training{get{return (string)Language.listId["id1049"];}}
    /// <summary>
    /// Only the message text lives here; this class checks no condition before the text is used.
    /// </summary>
    public string YouCantDemolishBarracksIfItIsLastOneInCityOrIfWarriorTrainingProcessIsRunning{get{return (string)Language.listId["id2683"];}}
    public string There_Is{get{return (string)Language.listId["id899"];}}
    public string Tab_Lazaret{get{return (string)Language.listId["id895"];}}
    public string NoForcesToTrain{get{return (string)Language.listId["id896"];}}
    public string Cost{get{return (string)Language.listId["id1085"];}}
    public string NotEnoughFood{get{return (string)Language.listId["id2012"];}}
    public string Tab_Info{get{return (string)Language.listId["id892"];}}
    public string Tab_Forces{get{return (string)Language.listId["id893"];}}
    public string Discount{get{return (string)Language.listId["id897"];}}
    public string ReachedLimitOnNumberOfTrainedTroops{get{return (string)Language.listId["id6075"];}}

    #endregion
    #region Constructors


    /// <summary>
    /// Empty, because the properties hold no state to set up.
    /// </summary>
    public XBarracks_Dialog()
    {
    }

    #endregion
}
