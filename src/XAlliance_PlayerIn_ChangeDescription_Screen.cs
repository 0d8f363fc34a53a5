/*
 * Supplies the two localized captions for the clan-description editing screen, each read from
 * Language.listId by its key on every access.
 */
using SimpleJson;

public class XAlliance_PlayerIn_ChangeDescription_Screen
{
    #region Fields

        #endregion
        #region Properties

    public string DescriptionOfClanUpTo50Symbols{get{return (string)Language.listId["id2156"];}}
    public string Win_Name{get{return (string)Language.listId["id2155"];}}

    #endregion
    #region Constructors


    public XAlliance_PlayerIn_ChangeDescription_Screen()
    {
    }

    #endregion
}
