/*
 * Supplies two localized invitation texts, each fetched from Language.listId by key whenever it is
 * read.
 */
using SimpleJson;

public class XInvateFriends
{
    #region Fields

        #endregion
        #region Properties

    public string JoinTheGame{get{return (string)Language.listId["id12606"];}}
    public string PlayWithYourFriends{get{return (string)Language.listId["id12605"];}}

    #endregion
    #region Constructors


    public XInvateFriends()
    {
    }

    #endregion
}
