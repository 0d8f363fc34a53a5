/*
 * Holds one localized message, read by key from Language.listId each time the property is
 * accessed.
 */
using SimpleJson;

public class XClanCity
{
    #region Fields

        #endregion
        #region Properties

    public string BuildingNotConstructedYet{get{return (string)Language.listId["id749"];}}

    #endregion
    #region Constructors


    public XClanCity()
    {
    }

    #endregion
}
