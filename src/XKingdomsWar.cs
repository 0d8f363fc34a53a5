/*
 * Gathers the localized texts for the war between kingdoms: town relocation prompts, restrictions
 * while in another kingdom, competition timers and results, and chat notices. Most members are
 * string properties that read Language.listId by key on every access. LocationName and
 * LocationDescription are the exception. Each builds its JSONArray on first read through
 * Language.AddRange, caches it in a private field and returns that same instance afterwards. The
 * two arrays are built independently, so reading one never fills the other.
 */
using System.Collections.Generic;
using SimpleJson;

public class XKingdomsWar
{
    #region Fields
    /// <summary>
    /// Null until LocationDescription is first read; it is never reset, so the list is built at
    /// most once per XKingdomsWar object.
    /// </summary>
    private JSONArray _LocationDescription;
    /// <summary>
    /// Backing field for LocationName, filled lazily in the same way.
    /// </summary>
    private JSONArray _LocationName;
    #endregion
        #region Properties

    public string ArrivedFromKingdomPlayerScreen{get{return (string)Language.listId["id11631"];}}
    public string ArrivedFrom{get{return (string)Language.listId["id11568"];}}
    public string ConditionsOfReturnFromAnotherKingdom{get{return (string)Language.listId["id11583"];}}
    public string YouCannotQuitClanWhileAnotherKingdom{get{return (string)Language.listId["id11565"];}}
    public string YouWantToGoCoordinatesYourTownsEcho{get{return (string)Language.listId["id11584"];}}
    public string YouGetItemsForTakingPartInTheCompetition{get{return (string)Language.listId["id11673"];}}
    public string YouCantLongerSendMessagesChat{get{return (string)Language.listId["id11564"];}}
    public string YouCannotJoinOnslaughtInAnotherKingdom{get{return (string)Language.listId["id11615"];}}
    public string ItemUsedRelocateYourTownToAnEnemyKingdom_Text{get{return (string)Language.listId["id11585"];}}
    public string KingdomsBattleEndYouCannotRelocateYourTownHere{get{return (string)Language.listId["id11640"];}}
    public string ItemMovingBeginner_Text{get{return (string)Language.listId["id11604"];}}
    /// <summary>
    /// LocationOccupiedCaption and LocationOccupiedCaption_Text use adjacent keys, id11577 and
    /// id11578. The same caption-and-body pairing appears for SystemMessageChat (id11618, id11619)
    /// and YouCannotCreateClanInAnotherKingdom (id11653, id11654).
    /// </summary>
    public string LocationOccupiedCaption{get{return (string)Language.listId["id11577"];}}
    public string AreYouSureWantRelocateYourTownAnEnemyKingdom{get{return (string)Language.listId["id11629"];}}
    public string RelocateWithHelpOfItemAvailableForClanMembers{get{return (string)Language.listId["id11581"];}}
    public string YourKingdom{get{return (string)Language.listId["id11559"];}}
    public string YouCannotUseItemWhileAnotherKingdom{get{return (string)Language.listId["id11554"];}}
    public string NewLocationsGoldOfTheGods_BonusScreen{get{return (string)Language.listId["id11661"];}}
    public string LocationOccupiedCaption_Text{get{return (string)Language.listId["id11578"];}}
    /// <summary>
    /// Keys id806 and id753 (NotOccupiedCanMoveTownSelectItem) lie far below the id11554 to id12812
    /// range of the other strings here; both are still plain lookups.
    /// </summary>
    public string UseItemMoveYourTownOnGlobalMapOrAnotherKingdom{get{return (string)Language.listId["id806"];}}
    public string LocationNotOccupiedSelectOneOptions{get{return (string)Language.listId["id11571"];}}
    public string VictoryInCompetitionMessages_Text{get{return (string)Language.listId["id11623"];}}
    public string RelocateForDurationOfCompetition{get{return (string)Language.listId["id11572"];}}
    public string KingdomsCompetitionEndsIn{get{return (string)Language.listId["id11555"];}}
    public string RelocateCannotWithHelpOfItemAvailableForClanMembers{get{return (string)Language.listId["id11582"];}}
    /// <summary>
    /// One of three scope labels with consecutive keys: InEnemyKingdom id12702, InHomeKingdom
    /// id12703 and this one, id12704.
    /// </summary>
    public string InHomeAndEnemyKingdoms{get{return (string)Language.listId["id12704"];}}
    public string NotOccupiedCanMoveTownSelectItem{get{return (string)Language.listId["id753"];}}
    public string YouCannotCreateClanInAnotherKingdom_Text{get{return (string)Language.listId["id11654"];}}
    public string JarlInAnotherKingdomYouCannotSendReinforcements{get{return (string)Language.listId["id11605"];}}
    public string ScreenRelocatedToAnotherKingdom_Text{get{return (string)Language.listId["id11575"];}}
    public string ItemAllowsReturnYourTownInYourKingdom{get{return (string)Language.listId["id11570"];}}
    public string JarlsWithoutPoints{get{return (string)Language.listId["id11566"];}}
    public string YourKingdomNotTakePartInCompetitionBecouseYoursKingdomYoung{get{return (string)Language.listId["id11677"];}}
    public string YouCannotCreateClanInAnotherKingdom{get{return (string)Language.listId["id11653"];}}
    public string NewLocations_GiftsOfGods{get{return (string)Language.listId["id12669"];}}
    public string TheLocationYourTownBeforeItWasRelocatedAnotherKingdom{get{return (string)Language.listId["id11620"];}}
    /// <summary>
    /// KingdomsBattleEndYouCannotRelocateYourTownHere (id11640) and this text (id12024) are two
    /// separate refusal messages; choosing between them is left to the caller.
    /// </summary>
    public string YouCannotRelocateYourTownHereBattleEndsOneMinute{get{return (string)Language.listId["id12024"];}}
    public string YouCannotCapturePlaceOfPowerInEnemyKingdom_Text{get{return (string)Language.listId["id11663"];}}
    public string ScreenRelocatedToYourHomeKingdom_Text{get{return (string)Language.listId["id11576"];}}
    public string YouCannotAttackJarlsInEnemyKingdomIfHeNoClan{get{return (string)Language.listId["id11676"];}}
    public string OtherOppositions{get{return (string)Language.listId["id11561"];}}
    public string InEnemyKingdom{get{return (string)Language.listId["id12702"];}}
    public string SystemMessageChat{get{return (string)Language.listId["id11618"];}}
    public string MessagesInChatCanViewOnlyJarlsInEnemyKingdom{get{return (string)Language.listId["id11660"];}}
    public string AreYouSureWantReturnYourTownBackYourHomeKingdom{get{return (string)Language.listId["id11630"];}}
    public string YouCannotHelpThisJarlBecauseInAnotherKingdom{get{return (string)Language.listId["id11656"];}}
    public string KingdomsBattleRevengeEnds{get{return (string)Language.listId["id12812"];}}
    public string RankingBtn{get{return (string)Language.listId["id11624"];}}
    public string YouCannotPerformActionWhileBeingInYourHomeKingdom{get{return (string)Language.listId["id11642"];}}
    public string YouCannotTakePartOnslaughtThatIsTakingPlaceInAnotherKingdom{get{return (string)Language.listId["id11614"];}}
    public string OpponentKingdom{get{return (string)Language.listId["id11560"];}}
    public string CompetitionEndedAt{get{return (string)Language.listId["id11563"];}}
    public string CompetitionStatistics{get{return (string)Language.listId["id11569"];}}
    public string KingdomsBattle_Plashka{get{return (string)Language.listId["id11662"];}}
    /// <summary>
    /// Returned unformatted; this class fills in no item name.
    /// </summary>
    public string WithHelpOfItemNYouAtAnyMomentKindomsWarYouCanTransferTown{get{return (string)Language.listId["id11573"];}}
    public string SystemMessageChat_Text{get{return (string)Language.listId["id11619"];}}
    /// <summary>
    /// KingdomsBattle_Revenge (id12618) and KingdomsBattleRevengeEnds (id12812) are separate keys
    /// despite their similar names.
    /// </summary>
    public string KingdomsBattle_Revenge{get{return (string)Language.listId["id12618"];}}
    public string ScreenBonusKingdomsCompetition_Text{get{return (string)Language.listId["id11627"];}}
    public string InHomeKingdom{get{return (string)Language.listId["id12703"];}}
    public string KvkTwoVictoryCompetitions_Text{get{return (string)Language.listId["id12688"];}}
    public string RelocateToChangeKingdom{get{return (string)Language.listId["id11574"];}}
    public string YourTownsEchoCaption{get{return (string)Language.listId["id11579"];}}
    /// <summary>
    /// Not the same text as KingdomsCompetitionEndsIn, which reads id11555; this one reads id11557.
    /// </summary>
    public string CompetitionEndsIn{get{return (string)Language.listId["id11557"];}}
    public string YourOpponentInCompetition{get{return (string)Language.listId["id11562"];}}
    /// <summary>
    /// Nine keys in two runs, id12652 to id12657 and id12683 to id12685. LocationName has the same
    /// count and the same six-then-three shape, but each list comes from its own string, so editing
    /// one leaves the other unchanged.
    /// </summary>
    public JSONArray LocationDescription{get{if(this._LocationDescription != null)return this._LocationDescription;this._LocationDescription = new JSONArray();Language.AddRange(this._LocationDescription,"id12652,id12653,id12654,id12655,id12656,id12657,id12683,id12684,id12685");return this._LocationDescription;}}
    /// <summary>
    /// Built on first read from id12646 to id12651 and id12680 to id12682. Every read after the
    /// first returns the cached array, so Language.AddRange runs once per object for this list.
    /// </summary>
    public JSONArray LocationName{get{if(this._LocationName != null)return this._LocationName;this._LocationName = new JSONArray();Language.AddRange(this._LocationName,"id12646,id12647,id12648,id12649,id12650,id12651,id12680,id12681,id12682");return this._LocationName;}}

    #endregion
    #region Constructors


    /// <summary>
    /// Empty; both arrays wait for their first read, so creating the object touches no localization
    /// data.
    /// </summary>
    public XKingdomsWar()
    {
    }

    #endregion
}
