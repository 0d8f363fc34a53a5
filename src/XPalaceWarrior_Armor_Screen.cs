/*
 * Holds the localized labels for the palace warrior's equipment view: item type, required hero
 * level, and the names of military and economic bonuses. Each of the thirteen properties reads
 * Language.listId by key on every access and stores nothing.
 */
using System;
using SimpleJson;

public class XPalaceWarrior_Armor_Screen
{
    #region Fields

        #endregion
        #region Properties

    /// <summary>
    /// The bonus labels take the consecutive keys id2604 (Type) to id2614 (ProductionOfStone); only
    /// RequiredHeroLevel and Bonuses come from the id5320 block.
    /// </summary>
    public string ProductionOfWood{get{return (string)Language.listId["id2613"];}}
    public string DefenceOfCavalry{get{return (string)Language.listId["id2610"];}}
    public string SpeedOfCraft{get{return (string)Language.listId["id2611"];}}
    public string DefenceOfMarksman{get{return (string)Language.listId["id2609"];}}
    public string AttackOfSiege{get{return (string)Language.listId["id2608"];}}
    public string RequiredHeroLevel{get{return (string)Language.listId["id5320"];}}
    public string ProductionOfStone{get{return (string)Language.listId["id2614"];}}
    public string MilitaryBonuses{get{return (string)Language.listId["id2605"];}}
    public string AttackOfInfantry{get{return (string)Language.listId["id2607"];}}
    public string ProductionOfFood{get{return (string)Language.listId["id2612"];}}
    public string Bonuses{get{return (string)Language.listId["id5321"];}}
    public string Type{get{return (string)Language.listId["id2604"];}}
    public string EconomicBonuses{get{return (string)Language.listId["id2606"];}}

    #endregion
    #region Constructors


    public XPalaceWarrior_Armor_Screen()
    {
    }

    #endregion
}
