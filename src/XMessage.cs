/*
 * Supplies localized message text for the game's dialogs and alerts as read-only properties. Each
 * text property looks up one fixed key in the shared Language.listId table and casts the result to
 * string. Nothing in those getters is cached, so every read goes back to the table and reflects
 * what it holds at that moment. Three list properties work differently: on first read they build a
 * JSONArray by passing a comma-separated key list to Language.AddRange, and they return that same
 * instance on every later read. No getter here loads or checks Language.listId, so the table has
 * to hold the keys by the time a property is read.
 */
using SimpleJson;

public class XMessage
{
	/// <summary>
	/// Backing store for Notifications. It stays null until that property is first read and is
	/// never reassigned afterwards within this class.
	/// </summary>
	private JSONArray _Notifications;

	/// <summary>
	/// Backing store for Warnings, filled lazily in the same way. Nothing here resets it, so
	/// getting a freshly built list means creating a new XMessage.
	/// </summary>
	private JSONArray _Warnings;

	/// <summary>
	/// Backing store for PushNotifications. Once it is set, it is returned as-is on every read.
	/// </summary>
	private JSONArray _PushNotifications;

	/// <summary>
	/// This getter indexes Language.listId with a literal key and casts the result, as every text
	/// property below does. No fallback text is supplied, so what a missing key produces depends on
	/// the table's indexer, not on this class.
	/// </summary>
	public string ChooseResourcesThatYouWantToSend
	{
		get
		{
			return (string)Language.listId["id2923"];
		}
	}

	/// <summary>
	/// Only the message text is returned here. The check for an invalid symbol happens wherever
	/// this text is shown.
	/// </summary>
	public string YouEnteredInvalidSymbol
	{
		get
		{
			return (string)Language.listId["id7702"];
		}
	}

	/// <summary>
	/// Pairs with AreYouSureCancelTheOnslaught (id6295) and
	/// YouSureYouWantToExcludeThisJarlFromOnslaughtParticipantsList (id6317). Each reads its own
	/// key, so the leave, cancel and exclude prompts can be worded independently in the table.
	/// </summary>
	public string YouSureYouWantToLeaveOnslaught
	{
		get
		{
			return (string)Language.listId["id6316"];
		}
	}

	public string SpeedUpProcessOfTraining
	{
		get
		{
			return (string)Language.listId["id4995"];
		}
	}

	public string YouHaveToJoinClan
	{
		get
		{
			return (string)Language.listId["id6221"];
		}
	}

	/// <summary>
	/// This is the plural delete prompt (id2086). The single-message prompt is
	/// YouSureYouWantToDeleteMessage (id2971), so the caller chooses between them by how many
	/// messages are selected.
	/// </summary>
	public string YouSureYouWantToDeleteSelectedMessages
	{
		get
		{
			return (string)Language.listId["id2086"];
		}
	}

	public string YourForcesOnTheirWay
	{
		get
		{
			return (string)Language.listId["id942"];
		}
	}

	/// <summary>
	/// The getter does no formatting and returns the raw table entry. Inserting a slot name, if the
	/// text expects one, is the caller's job.
	/// </summary>
	public string YouHaventItemsSuitableForSlotNWouldYouLikeToGoToItemCreationInForge
	{
		get
		{
			return (string)Language.listId["id228"];
		}
	}

	public string YouHaveRestrictedAccessFacebook
	{
		get
		{
			return (string)Language.listId["id11361"];
		}
	}

	public string YouSureYouWantToWithdrawRequestForEntryIntoClan
	{
		get
		{
			return (string)Language.listId["id2065"];
		}
	}

	public string AtThisMomentAlreadyRunningProcessOfTrainingWarriors
	{
		get
		{
			return (string)Language.listId["id4994"];
		}
	}

	public string YouHaveToEnterFieldClanNameAndTag
	{
		get
		{
			return (string)Language.listId["id3310"];
		}
	}

	/// <summary>
	/// Power, Name and City read the neighbouring keys id2164, id2163 and id2165. They are ordinary
	/// lookups, like the long prompts.
	/// </summary>
	public string Power
	{
		get
		{
			return (string)Language.listId["id2164"];
		}
	}

	public string LinkingProfile
	{
		get
		{
			return (string)Language.listId["id5326"];
		}
	}

	/// <summary>
	/// Two disband prompts exist. This one reads id2854, and the shorter
	/// YouSureYouWantToDisbandClan reads id2785, so editing one entry leaves the other unchanged.
	/// </summary>
	public string YouSureYouWantToDisbandClanAllResourcesExpendedOnItsCreationWillBeLost
	{
		get
		{
			return (string)Language.listId["id2854"];
		}
	}

	public string NumberOfForcesInOnslaughtReachedItsMaxValueAndNowYouCantSendAnyMoreWarriors
	{
		get
		{
			return (string)Language.listId["id6246"];
		}
	}

	public string YouSureYouWantToDeblockSelectedContacts
	{
		get
		{
			return (string)Language.listId["id2419"];
		}
	}

	public string PopupScreenShotWeb
	{
		get
		{
			return (string)Language.listId["id11696"];
		}
	}

	public string Unknown
	{
		get
		{
			return (string)Language.listId["id6271"];
		}
	}

	/// <summary>
	/// Despite the 3 and 20 in the name, no length limit is applied here.
	/// YouHaveToEnterAtLeast3Symbols (id2856) likewise only returns text.
	/// </summary>
	public string YouHaveToEnterFrom3To20Symbols
	{
		get
		{
			return (string)Language.listId["id2919"];
		}
	}

	public string HaveRunProccessSpeedUporOT
	{
		get
		{
			return (string)Language.listId["id726"];
		}
	}

	public string IfYouWillSpyOrAttackEffectOfPeaceTreatyWillEndYouSureYouWantToContinue
	{
		get
		{
			return (string)Language.listId["id2792"];
		}
	}

	public string SuchHeroNameIsUnacceptable
	{
		get
		{
			return (string)Language.listId["id3335"];
		}
	}

	/// <summary>
	/// Returns the sentence without a number. The warrior limit is neither stored nor appended by
	/// this class, so any count has to be added by the caller.
	/// </summary>
	public string YouCanSendNoMoreThanWarriors
	{
		get
		{
			return (string)Language.listId["id2319"];
		}
	}

	public string YouSureYouWantToRejectPlayerApplicationToJoinClan
	{
		get
		{
			return (string)Language.listId["id2148"];
		}
	}

	public string ImpossibleAction
	{
		get
		{
			return (string)Language.listId["id2008"];
		}
	}

	public string WeAreLaunchingGameServers
	{
		get
		{
			return (string)Language.listId["id12691"];
		}
	}

	public string YouCannotSendTroopsOnMarch
	{
		get
		{
			return (string)Language.listId["id12690"];
		}
	}

	public string YouSureYouWantToCancelTrainingOfWarriors
	{
		get
		{
			return (string)Language.listId["id2814"];
		}
	}

	public string CaptionAlertSoonInGame
	{
		get
		{
			return (string)Language.listId["id7741"];
		}
	}

	public string TillEndOfCollectingResourcesLeft
	{
		get
		{
			return (string)Language.listId["id211"];
		}
	}

	/// <summary>
	/// YouveAlreadyActivatedSkin (id11367), YouveAlreadyActivatedSkin1 (id11485) and
	/// YouveAlreadyActivatedSkin2 (id11486) read three distinct keys. The suffix therefore selects
	/// a separate table entry, not a format variant of one string.
	/// </summary>
	public string YouveAlreadyActivatedSkin1
	{
		get
		{
			return (string)Language.listId["id11485"];
		}
	}

	/// <summary>
	/// YouSureYouWantToGoToTheseCoordinates reads a different key (id1800) from this one (id2815).
	/// Both are plain lookups with no coordinates inserted.
	/// </summary>
	public string YouSureYouWantToGoToCoordinates
	{
		get
		{
			return (string)Language.listId["id2815"];
		}
	}

	/// <summary>
	/// The four profile-deletion texts use separate keys: id231 here, plus id2437, id2436 for the
	/// short confirmation and id2435 for the title. Changing one table entry affects only its own
	/// property.
	/// </summary>
	public string DeletingPlayerProfileMeansCompleteRemovalOfAllGameAchievementsAfterwardsYouHaveToStartDevelopmentAnewYouSureYouWantToDeleteProfile
	{
		get
		{
			return (string)Language.listId["id231"];
		}
	}

	/// <summary>
	/// Three forge-busy texts split the message: this short one (id2009), a combined one (id6087),
	/// and IfYouWantToStartCreatingNewItemYouCanSpeedUpCurrentProcess (id2010). A caller can show
	/// either the combined text or the two parts.
	/// </summary>
	public string AtThisMomentSomeItemIsAlreadyCreatingInForge
	{
		get
		{
			return (string)Language.listId["id2009"];
		}
	}

	/// <summary>
	/// The connection-failure texts read the consecutive keys id3304 (ErrorConnection), id3305
	/// (this one) and id3306 (TryToRestart...). CodeOfError (id3307) supplies only a label, never
	/// the code value itself.
	/// </summary>
	public string ThereWasErrorOfConnectingToServerUnfortunatelyGameCantFunctionWithoutActiveConnection
	{
		get
		{
			return (string)Language.listId["id3305"];
		}
	}

	public string NotEnoughGoldForHealingChosenWarriorsGoToBankToBuyGold
	{
		get
		{
			return (string)Language.listId["id2495"];
		}
	}

	public string EnergyLevelIncreasedUnitsMeansArticlesTheEnergyHero
	{
		get
		{
			return (string)Language.listId["id12125"];
		}
	}

	public string YouveAlreadyActivatedSkin2
	{
		get
		{
			return (string)Language.listId["id11486"];
		}
	}

	public string ToSendMarchesYouHaveToBuildCommandCenter
	{
		get
		{
			return (string)Language.listId["id5328"];
		}
	}

	/// <summary>
	/// Three warrior-selection texts use separate keys: id6003 here, id2318 and id3338. None of
	/// them checks how many warriors are actually selected.
	/// </summary>
	public string NecessarySelect1Warrior
	{
		get
		{
			return (string)Language.listId["id6003"];
		}
	}

	public string YouSureYouWantToDeleteYourProfile
	{
		get
		{
			return (string)Language.listId["id2436"];
		}
	}

	public string YouSureYouWantToActivateNewBoost
	{
		get
		{
			return (string)Language.listId["id2765"];
		}
	}

	/// <summary>
	/// The 1000 in the name is not checked against any balance here.
	/// ForClanCreationPlayerMustHaveGold (id8171) is a separate entry for the same situation.
	/// </summary>
	public string ToCreateClanYouMustHave1000GoldGoToBankToPurchaseGold
	{
		get
		{
			return (string)Language.listId["id2038"];
		}
	}

	public string YouSureYouWantToCancelCreationOfItem
	{
		get
		{
			return (string)Language.listId["id1805"];
		}
	}

	/// <summary>
	/// The city relocation texts are this description (id8294) and the conditions
	/// CityRelocateConditionNoMarches (id8295), NoGarrisons (id8296), NoReinforcesOtherJarls
	/// (id8297) and NoOnslaughts (id11436). None of the conditions is evaluated in this class.
	/// </summary>
	public string CityRelocateText
	{
		get
		{
			return (string)Language.listId["id8294"];
		}
	}

	public string Name
	{
		get
		{
			return (string)Language.listId["id2163"];
		}
	}

	public string ImpossibleActionPlaceOfPowerBeenCapturedByAnotherClan
	{
		get
		{
			return (string)Language.listId["id7453"];
		}
	}

	public string YouSureYouWantToCancelImprovementOfBuilding
	{
		get
		{
			return (string)Language.listId["id2873"];
		}
	}

	/// <summary>
	/// Returns only the label text. Appending the numeric error code is left to whoever builds the
	/// dialog.
	/// </summary>
	public string CodeOfError
	{
		get
		{
			return (string)Language.listId["id3307"];
		}
	}

	public string ProposalBankHasBeenUpdatedNecessaryToReturnToMenuOfBank
	{
		get
		{
			return (string)Language.listId["id6020"];
		}
	}

	public string ToConductEspionageYouHaveToChooseAtLeastOneSpy
	{
		get
		{
			return (string)Language.listId["id3337"];
		}
	}

	public string ForCreateOnslaughtOrJoinNeedWarBloc
	{
		get
		{
			return (string)Language.listId["id7498"];
		}
	}

	public string YouHaveToEnterNewNameOfPlayer
	{
		get
		{
			return (string)Language.listId["id2870"];
		}
	}

	public string YouSureYouWantToDisbandClan
	{
		get
		{
			return (string)Language.listId["id2785"];
		}
	}

	public string InvaderHasAlreadyBeenKilled
	{
		get
		{
			return (string)Language.listId["id11553"];
		}
	}

	public string SendingOnslaughtWillBePossibleIfAllConditionsArePerformed
	{
		get
		{
			return (string)Language.listId["id6219"];
		}
	}

	public string TryToRestartItInAFewMinutesOrContactSupport
	{
		get
		{
			return (string)Language.listId["id3306"];
		}
	}

	public string AtThisMomentIsRunningProcessOfDismantlingBuildingWantToSpeedUpIt
	{
		get
		{
			return (string)Language.listId["id2842"];
		}
	}

	public string YouHaveToChooseAtLeast1Warrior
	{
		get
		{
			return (string)Language.listId["id2318"];
		}
	}

	public string YouAreNotPermittedAccessGame
	{
		get
		{
			return (string)Language.listId["id11977"];
		}
	}

	public string ImpossibleToDemolishBarracksDuringTrainingWarriorsSpeedUpTrainingProcess
	{
		get
		{
			return (string)Language.listId["id2864"];
		}
	}

	/// <summary>
	/// Reads id1800, which is separate from YouSureYouWantToGoToCoordinates (id2815).
	/// </summary>
	public string YouSureYouWantToGoToTheseCoordinates
	{
		get
		{
			return (string)Language.listId["id1800"];
		}
	}

	public string AtThisMomentAlreadyInProgressUpgradeOfResearchYouCanSpeedUpProcessUsingGoldOrHireProphet
	{
		get
		{
			return (string)Language.listId["id1826"];
		}
	}

	/// <summary>
	/// Despite the N in the name, no city levels are inserted here. The returned string is the
	/// table entry unchanged.
	/// </summary>
	public string YouAlreadyHaveAccountWhereReachedNLevelOfCityYourCurrentLevelIsNWouldYouLikeToSwitchToAnotherAccount
	{
		get
		{
			return (string)Language.listId["id5325"];
		}
	}

	public string NumberOfAvailableSlotsInInventorySuccessfullyExtendedForAnotherNowYouCanUseSlots
	{
		get
		{
			return (string)Language.listId["id6448"];
		}
	}

	/// <summary>
	/// YourForcesOnTheirWay, ReachedMaxNumberMarches and NoAvailableForces read the consecutive
	/// keys id942, id943 and id944. The march limit they refer to is not tracked by this class.
	/// </summary>
	public string ReachedMaxNumberMarches
	{
		get
		{
			return (string)Language.listId["id943"];
		}
	}

	public string ProcessCompleted
	{
		get
		{
			return (string)Language.listId["id3401"];
		}
	}

	public string NotEnoughResourcesForHealingChosenWarriorsGoToItemStoreToBuyResources
	{
		get
		{
			return (string)Language.listId["id2494"];
		}
	}

	public string YourTownNotHaveRequiredBuilding
	{
		get
		{
			return (string)Language.listId["id12612"];
		}
	}

	/// <summary>
	/// The "you haven't made any changes" family has a generic entry, YouHaventMadeAnyChanges
	/// (id5330), plus specific ones for city name (id2922), player name (id2869), hero name
	/// (id3336), hero icon (id3339), tag or clan name (id2865) and emblem (id2866).
	/// </summary>
	public string YouHaventMadeAnyChangesToNameOfCity
	{
		get
		{
			return (string)Language.listId["id2922"];
		}
	}

	public string FailedConnectionToFacebook
	{
		get
		{
			return (string)Language.listId["id1818"];
		}
	}

	public string AttackImpossibleCityIsUnderPeaceTreaty
	{
		get
		{
			return (string)Language.listId["id1704"];
		}
	}

	public string ReachedLimitOnNumberOfTrainedTroops
	{
		get
		{
			return (string)Language.listId["id6076"];
		}
	}

	public string JarlChooseNumberOfStarsToRateGame
	{
		get
		{
			return (string)Language.listId["id6340"];
		}
	}

	/// <summary>
	/// The hero-energy texts HeroHaveMaxEnergy (id8105), YouMustAddHeroEnergy (id741) and
	/// YouCanPurchaseHeroEnergy (id742) are independent lookups. No energy value is read or
	/// compared here.
	/// </summary>
	public string HeroHaveMaxEnergy
	{
		get
		{
			return (string)Language.listId["id8105"];
		}
	}

	/// <summary>
	/// Clan-form texts use distinct keys: id232 here, id3310 for name and tag, id2810 and id2809
	/// for unfilled name and description, and id2801 for an unfilled tag.
	/// </summary>
	public string YouHaveToEnterFieldClanName
	{
		get
		{
			return (string)Language.listId["id232"];
		}
	}

	public string YouSureYouWantToCancelSendingReinforcementsAndReturnTroopInCity
	{
		get
		{
			return (string)Language.listId["id2841"];
		}
	}

	/// <summary>
	/// AccountNotFound (id11508) and AccountNotFound_Text (id11509) are separate entries. The
	/// underscore name is a plain lookup like the others.
	/// </summary>
	public string SelectAccount
	{
		get
		{
			return (string)Language.listId["id5324"];
		}
	}

	public string YouSureYouWantToCancelMarchAndReturnTroopInCity
	{
		get
		{
			return (string)Language.listId["id2840"];
		}
	}

	public string YouAreInThisFraction
	{
		get
		{
			return (string)Language.listId["id12904"];
		}
	}

	public string YouHaventNoOneEquipmentInThisCategory
	{
		get
		{
			return (string)Language.listId["id8203"];
		}
	}

	public string DeleteProfileOfPlayer
	{
		get
		{
			return (string)Language.listId["id2435"];
		}
	}

	public string YouSureYouWantToReturnReinforcementTroopToCity
	{
		get
		{
			return (string)Language.listId["id5514"];
		}
	}

	public string NecessaryPointAmountPurchasedItem
	{
		get
		{
			return (string)Language.listId["id6017"];
		}
	}

	public string AtThisMomentForcesAlreadyAreTrainedDoYouWantToSpeedUpProcess
	{
		get
		{
			return (string)Language.listId["id2046"];
		}
	}

	public string YouSureYouWantToDismissTroopOfWarriors
	{
		get
		{
			return (string)Language.listId["id1822"];
		}
	}

	/// <summary>
	/// RebuildBaseForChangeFraction (id12905) directly follows YouAreInThisFraction (id12904) in
	/// key numbering. Both only return text.
	/// </summary>
	public string RebuildBaseForChangeFraction
	{
		get
		{
			return (string)Language.listId["id12905"];
		}
	}

	public string YouSureYouWantToCancelUpgradingResearches
	{
		get
		{
			return (string)Language.listId["id3408"];
		}
	}

	public string YouSureYouWantToDismantleItemYouWillBeRefundedPartiallyOfMaterialsTakenForItemCreation
	{
		get
		{
			return (string)Language.listId["id4996"];
		}
	}

	public string YouCantQuitClanCauseYouAreItsLeaderToBeAbleToLeaveClanYouMustFirstDelegatePowerAnotherClanParticipantChooseNewClanLeader
	{
		get
		{
			return (string)Language.listId["id2114"];
		}
	}

	public string BuyBookOfExpNoEffect
	{
		get
		{
			return (string)Language.listId["id8111"];
		}
	}

	public string MessagesDeleted
	{
		get
		{
			return (string)Language.listId["id3308"];
		}
	}

	public string YouHaveToCreateClanEmblem
	{
		get
		{
			return (string)Language.listId["id2811"];
		}
	}

	public string YouSureYouWantToRefuseFromReinforcementsOfJarlNAndSendHisForcesBack
	{
		get
		{
			return (string)Language.listId["id1796"];
		}
	}

	public string FieldClanNameIsntFilled
	{
		get
		{
			return (string)Language.listId["id2810"];
		}
	}

	public string NotEnoughLoyaltyPointsForPurchase
	{
		get
		{
			return (string)Language.listId["id6016"];
		}
	}

	public string ToApplyThisItemYouHaveToBeInClanAndBeItsLeader
	{
		get
		{
			return (string)Language.listId["id5343"];
		}
	}

	public string YouSureYouWantToQuitClan
	{
		get
		{
			return (string)Language.listId["id2115"];
		}
	}

	public string DueToChangesInListOfOnslaughtParticipantsThereAreNoMoreFreeSlotsForForcesHoweverYouCanOpenNewSlotAndPlaceThereYourTroop
	{
		get
		{
			return (string)Language.listId["id6244"];
		}
	}

	public string SuchClanTagIsAlreadyInUse
	{
		get
		{
			return (string)Language.listId["id2813"];
		}
	}

	public string NumberOfAvailableBookmarksIncreasedBy10NowYouCanSaveUpToNBookmarks
	{
		get
		{
			return (string)Language.listId["id5340"];
		}
	}

	public string ToPerformThisActionYouHaveToBuildForge
	{
		get
		{
			return (string)Language.listId["id5513"];
		}
	}

	public string CityRelocateConditionNoGarrisons
	{
		get
		{
			return (string)Language.listId["id8296"];
		}
	}

	public string Attention
	{
		get
		{
			return (string)Language.listId["id2045"];
		}
	}

	public string NotEnoughVipPointsForImprovementSkipToPurchaseVipPoints
	{
		get
		{
			return (string)Language.listId["id2015"];
		}
	}

	public string YouCanPurchaseHeroEnergy
	{
		get
		{
			return (string)Language.listId["id742"];
		}
	}

	public string GotoToBuyBookOfExp
	{
		get
		{
			return (string)Language.listId["id8112"];
		}
	}

	public string DescriptionAlertMonster
	{
		get
		{
			return (string)Language.listId["id7742"];
		}
	}

	public string UpgradingNToLevelN
	{
		get
		{
			return (string)Language.listId["id3399"];
		}
	}

	public string ToApplyThisItemHasRightOnlyClanLeader
	{
		get
		{
			return (string)Language.listId["id5342"];
		}
	}

	public string DeletingPlayerProfileWillResetAllYourAchievementsAndYouWillHaveToStartYourVikingJourneyFromVeryBeginning
	{
		get
		{
			return (string)Language.listId["id2437"];
		}
	}

	public string AttackCityLvlLessSix
	{
		get
		{
			return (string)Language.listId["id12617"];
		}
	}

	public string NotEnoughMemoryOnDevice
	{
		get
		{
			return (string)Language.listId["id8050"];
		}
	}

	public string YouSureYouWantToDeleteMessage
	{
		get
		{
			return (string)Language.listId["id2971"];
		}
	}

	public string JarlsGodsWillSoonProveTheirKindnessAndRevealRunes
	{
		get
		{
			return (string)Language.listId["id11356"];
		}
	}

	public string SendingTradeCaravanIsImpossibleThisJarlIsNoLongerMemberInYourClan
	{
		get
		{
			return (string)Language.listId["id1174"];
		}
	}

	public string CantResearchByDonateNotEnoughMoney
	{
		get
		{
			return (string)Language.listId["id1033"];
		}
	}

	public string YouSureYouWantToOfferPlayerToJoinYourClan
	{
		get
		{
			return (string)Language.listId["id2791"];
		}
	}

	public string FantomItemDescriptionPart2
	{
		get
		{
			return (string)Language.listId["id8094"];
		}
	}

	public string YouSureYouWantToReturnWarriorsBackToCity
	{
		get
		{
			return (string)Language.listId["id3301"];
		}
	}

	public string TimeOfOperationOfPeaceTreaty
	{
		get
		{
			return (string)Language.listId["id2803"];
		}
	}

	public string YouAreAlreadyInThisClan
	{
		get
		{
			return (string)Language.listId["id1738"];
		}
	}

	public string AtThisMomentSomeItemIsAlreadyCreatingInForgeIfYouWantToCraftAnotherItemYouCanSpeedUpCurrentProcess
	{
		get
		{
			return (string)Language.listId["id6087"];
		}
	}

	/// <summary>
	/// This long name is just a lookup of id6294. Nothing about the Facebook link state is read
	/// here.
	/// </summary>
	public string IfYouDisconnectFBConnectOptionApplicationAccountRegisteredOnThisDeviceWillBeActivatedContinueDisablingOption
	{
		get
		{
			return (string)Language.listId["id6294"];
		}
	}

	public string TownNotHaveRequiredBuilding
	{
		get
		{
			return (string)Language.listId["id12603"];
		}
	}

	public string FantomItemDescriptionPart1
	{
		get
		{
			return (string)Language.listId["id8093"];
		}
	}

	public string AccountNotFound_Text
	{
		get
		{
			return (string)Language.listId["id11509"];
		}
	}

	public string YouMustAddHeroEnergy
	{
		get
		{
			return (string)Language.listId["id741"];
		}
	}

	public string YouSureYouWantToDeleteContact
	{
		get
		{
			return (string)Language.listId["id2195"];
		}
	}

	public string YouHaveToIncludeInTroopAtLeastOneWarrior
	{
		get
		{
			return (string)Language.listId["id3338"];
		}
	}

	/// <summary>
	/// Reads id6295. YouAlreadyCreatedOnslaught (id6300) and the onslaught-condition texts (id6218
	/// to id6222) are separate entries.
	/// </summary>
	public string AreYouSureCancelTheOnslaught
	{
		get
		{
			return (string)Language.listId["id6295"];
		}
	}

	public string NotNow
	{
		get
		{
			return (string)Language.listId["id6341"];
		}
	}

	public string NotEnoughPointsOfValorForMakingOrder
	{
		get
		{
			return (string)Language.listId["id6015"];
		}
	}

	public string ImpossiblePutThingOnWhileHeroOnMarch
	{
		get
		{
			return (string)Language.listId["id5682"];
		}
	}

	public string AreYouSureWantUnlinkYourAccountFromService
	{
		get
		{
			return (string)Language.listId["id11503"];
		}
	}

	public string YouHaveToEnterAtLeast3Symbols
	{
		get
		{
			return (string)Language.listId["id2856"];
		}
	}

	public string NoAvailableForces
	{
		get
		{
			return (string)Language.listId["id944"];
		}
	}

	/// <summary>
	/// Together with JarlChooseNumberOfStarsToRateGame (id6340) and NotNow (id6341), this reads the
	/// consecutive keys id6339 to id6341, which are used as title, prompt and decline text.
	/// </summary>
	public string Connected_Win_Name_RateGame
	{
		get
		{
			return (string)Language.listId["id6339"];
		}
	}

	public string YouSureYouWantToDestroyFinishedItemYouWillBeReturnedOnlyPartOfMaterialsUsedForCreatingItem
	{
		get
		{
			return (string)Language.listId["id1712"];
		}
	}

	public string FieldClanDescriptionIsntFilled
	{
		get
		{
			return (string)Language.listId["id2809"];
		}
	}

	public string YouHaventMadeAnyChangesToHeroIcon
	{
		get
		{
			return (string)Language.listId["id3339"];
		}
	}

	public string BuyEnergyItemWhatever
	{
		get
		{
			return (string)Language.listId["id8107"];
		}
	}

	public string ImpossibleToPerformActionNotEnoughGoldGoToBankToBuyGold
	{
		get
		{
			return (string)Language.listId["id2585"];
		}
	}

	public string InvaderInAnotherKingdomActionImpossible
	{
		get
		{
			return (string)Language.listId["id11651"];
		}
	}

	public string ErrorConnection
	{
		get
		{
			return (string)Language.listId["id3304"];
		}
	}

	public string MessageToClanParticipantsBeenSent
	{
		get
		{
			return (string)Language.listId["id3156"];
		}
	}

	/// <summary>
	/// NotEnoughGoldForRessurection (id8108) and YouCannotChooseUnitForRessurection (id8113) keep
	/// the spelling of their names. Renaming them would break callers but not the lookups.
	/// </summary>
	public string NotEnoughGoldForRessurection
	{
		get
		{
			return (string)Language.listId["id8108"];
		}
	}

	public string YouHaventMadeAnyChangesToTagOrClanName
	{
		get
		{
			return (string)Language.listId["id2865"];
		}
	}

	public string EnterNewNameOfCity
	{
		get
		{
			return (string)Language.listId["id3152"];
		}
	}

	public string YouSureYouWantToResetHeroSkills
	{
		get
		{
			return (string)Language.listId["id5341"];
		}
	}

	public string SendUnitsInGoldMineWhenLessCapasity
	{
		get
		{
			return (string)Language.listId["id7818"];
		}
	}

	public string OnlyJarlsConsistingClansCanAttackPlacesOfPower
	{
		get
		{
			return (string)Language.listId["id6452"];
		}
	}

	public string AbortCollectingResourcesAndReturnTroopToCity
	{
		get
		{
			return (string)Language.listId["id212"];
		}
	}

	public string City
	{
		get
		{
			return (string)Language.listId["id2165"];
		}
	}

	public string NotEnoughEnergyForAttackInvaders
	{
		get
		{
			return (string)Language.listId["id8081"];
		}
	}

	public string YourTitleWasDowngraded
	{
		get
		{
			return (string)Language.listId["id12604"];
		}
	}

	public string SuchClanNameIsAlreadyInUse
	{
		get
		{
			return (string)Language.listId["id2812"];
		}
	}

	public string YouSureYouWantToExpelPlayerNFromClan
	{
		get
		{
			return (string)Language.listId["id1958"];
		}
	}

	public string ImpossibleToPerformActionMissingRequiredItem
	{
		get
		{
			return (string)Language.listId["id6088"];
		}
	}

	public string ConditionsOfOnslaught
	{
		get
		{
			return (string)Language.listId["id6218"];
		}
	}

	public string ImpossibleToDemolishInfirmaryDuringRecoveringWarriorsSpeedUpRecoveringProcess
	{
		get
		{
			return (string)Language.listId["id2863"];
		}
	}

	public string IfYouWantToStartCreatingNewItemYouCanSpeedUpCurrentProcess
	{
		get
		{
			return (string)Language.listId["id2010"];
		}
	}

	public string YouHaventMadeAnyChangesToHeroName
	{
		get
		{
			return (string)Language.listId["id3336"];
		}
	}

	public string IfInterruptProcessOfRecoveryOfWarriorsSpentResourcesWontBeRefundedYouSureYouWantToDoThis
	{
		get
		{
			return (string)Language.listId["id2267"];
		}
	}

	public string SelectedNumberOfForcesMoreThanStorageCanAccommodate
	{
		get
		{
			return (string)Language.listId["id1181"];
		}
	}

	public string TroopWillReachTargetOfMarchWhithin
	{
		get
		{
			return (string)Language.listId["id5515"];
		}
	}

	public string RemovingBuilding
	{
		get
		{
			return (string)Language.listId["id3403"];
		}
	}

	public string ThisSlotWillAvailableAfterWorkshopMaxLevel
	{
		get
		{
			return (string)Language.listId["id8261"];
		}
	}

	public string YouSureYouWantToDeleteSelectedContacts
	{
		get
		{
			return (string)Language.listId["id2256"];
		}
	}

	public string YouSureYouWantToQuitGame
	{
		get
		{
			return (string)Language.listId["id6265"];
		}
	}

	public string YouCan
	{
		get
		{
			return (string)Language.listId["id1823"];
		}
	}

	public string CityRelocateConditionNoReinforcesOtherJarls
	{
		get
		{
			return (string)Language.listId["id8297"];
		}
	}

	public string YouSureYouWantToReturnWarriorsToCity
	{
		get
		{
			return (string)Language.listId["id210"];
		}
	}

	public string YouSureYouWantToCancelDemolitionOfBuilding
	{
		get
		{
			return (string)Language.listId["id2874"];
		}
	}

	public string YouHaventMadeAnyChanges
	{
		get
		{
			return (string)Language.listId["id5330"];
		}
	}

	public string PlayerNotInClanButUseClanItem
	{
		get
		{
			return (string)Language.listId["id7744"];
		}
	}

	public string HireSecondConstructor
	{
		get
		{
			return (string)Language.listId["id1824"];
		}
	}

	public string YouCantBeInSeveralClansAtTheSameTimeToJoinThisClanYouHaveToLeave
	{
		get
		{
			return (string)Language.listId["id2217"];
		}
	}

	public string YouHaveToIndicateSubjectOfMessage
	{
		get
		{
			return (string)Language.listId["id3302"];
		}
	}

	public string EnterTextOfMessage
	{
		get
		{
			return (string)Language.listId["id2973"];
		}
	}

	public string CityRelocateConditionNoOnslaughts
	{
		get
		{
			return (string)Language.listId["id11436"];
		}
	}

	public string CommentsLengthNoMoreLimits
	{
		get
		{
			return (string)Language.listId["id8163"];
		}
	}

	public string TroopLedByHeroGetsAdditionalBonusesToCharacteristicsYouWantToSendHeroOnThisMarch
	{
		get
		{
			return (string)Language.listId["id3220"];
		}
	}

	public string AtThisMomentThereAreAlreadyRunningProcessesYouCanPerformAnotherActionForGoldOrSpeedUpCurrentProcess
	{
		get
		{
			return (string)Language.listId["id3402"];
		}
	}

	public string YouHaventMadeAnyChangesToNameOfPlayer
	{
		get
		{
			return (string)Language.listId["id2869"];
		}
	}

	public string NoSlotsInYourTownToConstructClearSpaceForQuest
	{
		get
		{
			return (string)Language.listId["id11334"];
		}
	}

	public string YourCityWillBeRelocatedToNewPlaceOnGlobalMapYouSureYouWantToProceedWithRelocating
	{
		get
		{
			return (string)Language.listId["id1737"];
		}
	}

	public string YouAlreadyUnlockedMaximumSlots
	{
		get
		{
			return (string)Language.listId["id12607"];
		}
	}

	public string GoToSpeedUp
	{
		get
		{
			return (string)Language.listId["id3462"];
		}
	}

	public string ToPerformThisActionYouHaveToConstructBuildingN
	{
		get
		{
			return (string)Language.listId["id1736"];
		}
	}

	public string CombineGemsAbortProcess
	{
		get
		{
			return (string)Language.listId["id8188"];
		}
	}

	public string ImpossibleToTrainForcesFoodConsumptionExceedsItsProduction
	{
		get
		{
			return (string)Language.listId["id2011"];
		}
	}

	public string ForClanCreationPlayerMustHaveGold
	{
		get
		{
			return (string)Language.listId["id8171"];
		}
	}

	public string InYourCityHaveToBeBuiltWarBlock
	{
		get
		{
			return (string)Language.listId["id6220"];
		}
	}

	public string AccountNotFound
	{
		get
		{
			return (string)Language.listId["id11508"];
		}
	}

	public string ConstructingN
	{
		get
		{
			return (string)Language.listId["id3400"];
		}
	}

	public string RegistrationWithFacebookConnectWillBringYouExtra1000GoldAndAllowsToUseYourNameAndIconFromSocialNetwork
	{
		get
		{
			return (string)Language.listId["id2871"];
		}
	}

	public string CityRelocateConditionNoMarches
	{
		get
		{
			return (string)Language.listId["id8295"];
		}
	}

	public string BuyEnergyItemCantHaveEffect
	{
		get
		{
			return (string)Language.listId["id8106"];
		}
	}

	public string YouveAlreadyActivatedSkin
	{
		get
		{
			return (string)Language.listId["id11367"];
		}
	}

	public string MessageDeleted
	{
		get
		{
			return (string)Language.listId["id2972"];
		}
	}

	public string YouSureYouWantToExcludeThisJarlFromOnslaughtParticipantsList
	{
		get
		{
			return (string)Language.listId["id6317"];
		}
	}

	public string YouHaventMadeAnyChangesToEmblemOfYourClan
	{
		get
		{
			return (string)Language.listId["id2866"];
		}
	}

	public string ImpossibleRemoveItemOnWhileHeroOnMarch
	{
		get
		{
			return (string)Language.listId["id5683"];
		}
	}

	public string ThisAccountAlreadyConnectedToFBProfileWouldYouLikeToCreateNewAccountAndLinkItToYourProfile
	{
		get
		{
			return (string)Language.listId["id5327"];
		}
	}

	public string YouHaventChosenAnyWarriorToRecover
	{
		get
		{
			return (string)Language.listId["id5329"];
		}
	}

	public string NotEnoughVipPoints
	{
		get
		{
			return (string)Language.listId["id2014"];
		}
	}

	public string YouAlreadyCreatedOnslaught
	{
		get
		{
			return (string)Language.listId["id6300"];
		}
	}

	public string NumberOfForcesInOnslaughtChangedAndNowYouCanSendNoMoreThanNWarriors
	{
		get
		{
			return (string)Language.listId["id6245"];
		}
	}

	public string ThisSlotOnlyAvailableForTypeEquipment
	{
		get
		{
			return (string)Language.listId["id8262"];
		}
	}

	public string DismantleEquipmentInlaidGems
	{
		get
		{
			return (string)Language.listId["id8258"];
		}
	}

	public string YouSureYouWantToCancelConstructionOfBuilding
	{
		get
		{
			return (string)Language.listId["id2872"];
		}
	}

	public string JarlScoutsReportThatSoonHereWillAppearSomethingInterestingYouShouldHeedThem
	{
		get
		{
			return (string)Language.listId["id6270"];
		}
	}

	public string YouCannotChooseUnitForRessurection
	{
		get
		{
			return (string)Language.listId["id8113"];
		}
	}

	public string YourTargetHasToBeInClanOrHasToHavePalaceOf15LevelOrAbove
	{
		get
		{
			return (string)Language.listId["id6222"];
		}
	}

	public string NoItemChangeFraction
	{
		get
		{
			return (string)Language.listId["id739"];
		}
	}

	/// <summary>
	/// The 500 in the name is not enforced anywhere in this class. Message length has to be checked
	/// by the code that validates the input.
	/// </summary>
	public string MaximumLengthOfMessageNoMoreThan500symbols
	{
		get
		{
			return (string)Language.listId["id3309"];
		}
	}

	public string IconOfHeroBeenChanged
	{
		get
		{
			return (string)Language.listId["id3340"];
		}
	}

	public string FieldTagIsntFilled
	{
		get
		{
			return (string)Language.listId["id2801"];
		}
	}

	public string DoYouWantContinue
	{
		get
		{
			return (string)Language.listId["id11684"];
		}
	}

	public string YouSureYouWantToAppointPlayerAsNewClanLeader
	{
		get
		{
			return (string)Language.listId["id2162"];
		}
	}

	/// <summary>
	/// Built on first read, then shared. Every caller gets the same JSONArray instance, so entries
	/// a caller adds or removes stay in it for later readers.
	/// </summary>
	public JSONArray Notifications
	{
		get
		{
			// A non-null field means the list was already built, so the method returns it without
			// calling Language.AddRange again.
			if (this._Notifications != null)
			{
				return this._Notifications;
			}
			this._Notifications = new JSONArray();
			// The string names 92 comma-separated keys and is not in numeric order: id5042 is
			// followed by id5319, then id642. How each key becomes an array entry is decided by
			// Language.AddRange.
			Language.AddRange(this._Notifications, "id4997,id4998,id4999,id5000,id5001,id5002,id5003,id5004,id5005,id5006,id5007,id5008,id5009,id5010,id5011,id5012,id5013,id5014,id5015,id5016,id5017,id5018,id5019,id5020,id5021,id5022,id5023,id5024,id5025,id5026,id5027,id5028,id5029,id5030,id5031,id5032,id5033,id5034,id5035,id5036,id5037,id5038,id5039,id5040,id5041,id5042,id5319,id642,id643,id1705,id1730,id1817,id5684,id5685,id5686,id5687,id6012,id6013,id6014,id6081,id6391,id7500,id7501,id7502,id7724,id7959,id7960,id7961,id2921,id8086,id8256,id11335,id11354,id11355,id11366,id11546,id11547,id11648,id11649,id11650,id11843,id11844,id12122,id12460,id12461,id12462,id12463,id12464,id12465,id12466,id12467,id12468");
			return this._Notifications;
		}
	}

	/// <summary>
	/// Works like Notifications: one shared instance, built on first read.
	/// </summary>
	public JSONArray Warnings
	{
		get
		{
			if (this._Warnings != null)
			{
				return this._Warnings;
			}
			this._Warnings = new JSONArray();
			// The string names 116 comma-separated keys, again not sorted: id2868 sits between
			// id2800 and id1955. Any position-based use depends on the sequence exactly as
			// written.
			Language.AddRange(this._Warnings, "id267,id268,id269,id270,id271,id272,id273,id274,id275,id276,id277,id278,id279,id280,id281,id282,id283,id284,id285,id286,id287,id288,id289,id1119,id1120,id1121,id1122,id1123,id1124,id1125,id1126,id1127,id1128,id1129,id1130,id1131,id1132,id1133,id1134,id1135,id1136,id1137,id1138,id1139,id1913,id1914,id1915,id1916,id1917,id1918,id1919,id2778,id2779,id2780,id2781,id2782,id2783,id2793,id2800,id2868,id1955,id1731,id1732,id1733,id1734,id1735,id1769,id6131,id6132,id6133,id6284,id6285,id6286,id6287,id6288,id6289,id6392,id6393,id6394,id6395,id6396,id6806,id6807,id6808,id6809,id7725,id7726,id7727,id7728,id8046,id8047,id8048,id8216,id8217,id8218,id8219,id8220,id8221,id11332,id11333,id11359,id11360,id11510,id11511,id11545,id11550,id11586,id11637,id11638,id11641,id11647,id11665,id11674,id11675,id12026,id12483");
			return this._Warnings;
		}
	}

	/// <summary>
	/// Same lazy pattern as the other two lists, with the shortest key list.
	/// </summary>
	public JSONArray PushNotifications
	{
		get
		{
			if (this._PushNotifications != null)
			{
				return this._PushNotifications;
			}
			this._PushNotifications = new JSONArray();
			// The string names 13 keys, a contiguous run from id5869 to id5881.
			Language.AddRange(this._PushNotifications, "id5869,id5870,id5871,id5872,id5873,id5874,id5875,id5876,id5877,id5878,id5879,id5880,id5881");
			return this._PushNotifications;
		}
	}

	/// <summary>
	/// All three list fields start null, and the text properties need no setup, so the constructor
	/// does nothing. Building a list is deferred until its property is first read.
	/// </summary>
	public XMessage()
	{
	}
}
