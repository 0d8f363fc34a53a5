/*
 * Supplies three localized texts about a guard and a hidden view of hero equipment, each read by
 * key from Language.listId on every access.
 */
using SimpleJson;

public class XScannerSchild
{
    #region Fields

        #endregion
        #region Properties

    public string ViewObscuredJarlhasUsedItemHideTheirHerosEquipment{get{return (string)Language.listId["id1708"];}}
    public string UnfortunatelyGuardWasntAbleFindThatOut{get{return (string)Language.listId["id1182"];}}
    public string GuardPayoff_Btn{get{return (string)Language.listId["id1706"];}}

    #endregion
    #region Constructors


    public XScannerSchild()
    {
    }

    #endregion
}
