/*
 * Supplies the six localized texts shown when a VIP level is reached, each read from
 * Language.listId by key every time it is accessed.
 */
using SimpleJson;

public class XVip_GettingNewLevel_Screen
{
    #region Fields

        #endregion
        #region Properties

    public string NewVipLevel{get{return (string)Language.listId["id2939"];}}
    public string ReceiptLevel{get{return (string)Language.listId["id12481"];}}
    public string Detailed_Btn{get{return (string)Language.listId["id713"];}}
    public string YouReached{get{return (string)Language.listId["id2940"];}}
    public string Level{get{return (string)Language.listId["id2941"];}}
    /// <summary>
    /// Returned unformatted; this class substitutes no level number into the text.
    /// </summary>
    public string YouGetVipStatusOfNLevelAndCanUseCorrespondingBonusesDuring24hours{get{return (string)Language.listId["id2942"];}}

    #endregion
    #region Constructors


    public XVip_GettingNewLevel_Screen()
    {
    }

    #endregion
}
