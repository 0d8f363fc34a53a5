/*
 * Supplies the localized labels for the detailed equipment dialog, covering item slot names,
 * creation costs and requirements. Each of the seventeen properties looks up its key in
 * Language.listId when read and casts the result to string. Nothing is cached, so a changed table
 * shows through on the next read.
 */
using System;
using SimpleJson;

public class XArmorsMoreDetailed_Dialog
{
    #region Fields

        #endregion
        #region Properties

    public string RequiredLvlOfHero{get{return (string)Language.listId["id1985"];}}
    public string Armor{get{return (string)Language.listId["id2486"];}}
    public string CreatingItemInProgress{get{return (string)Language.listId["id1992"];}}
    public string CostOfCreatingItem{get{return (string)Language.listId["id1988"];}}
    public string AfterDestructionItemYouWillBeRefundedPartiallyOfMaterials{get{return (string)Language.listId["id1994"];}}
    public string RequiredMaterials{get{return (string)Language.listId["id1987"];}}
    public string CreateForResources{get{return (string)Language.listId["id1990"];}}
    public string Boots{get{return (string)Language.listId["id2487"];}}
    public string Weapon{get{return (string)Language.listId["id2488"];}}
    public string Type{get{return (string)Language.listId["id2482"];}}
    public string Characteristics{get{return (string)Language.listId["id1986"];}}
    public string QualityOfItem{get{return (string)Language.listId["id2750"];}}
    public string CreateForGold{get{return (string)Language.listId["id1991"];}}
    public string Helmet{get{return (string)Language.listId["id2485"];}}
    public string Bonuses{get{return (string)Language.listId["id2483"];}}
    public string HeroNLevel{get{return (string)Language.listId["id2484"];}}
    /// <summary>
    /// Its key, id6077, sits outside the id2482 to id2488 block used by the other slot names and by
    /// Type, Bonuses and HeroNLevel.
    /// </summary>
    public string Amulet{get{return (string)Language.listId["id6077"];}}

    #endregion
    #region Constructors


    /// <summary>
    /// Has no work to do, since every property reads the table on demand.
    /// </summary>
    public XArmorsMoreDetailed_Dialog()
    {
    }

    #endregion
}
