/// <summary>
/// Exposes the text for one dialog about map locations and cities. Nearly all properties are
/// read-through lookups: each takes a fixed id from Language.listId and casts it to string on every
/// get, with no caching and no dependence on call order. Timing is the exception. It builds a
/// SimpleJson.JSONArray from six ids on its first read, stores it in _Timing, and returns that same
/// array on later reads of the same instance. Many properties come in pairs with near-identical
/// names, so the ids matter more than the names when changing them.
/// </summary>
public class XLocations_Dialog {
	public XLocations_Dialog() {
	}

	public string MillennialForest {
		get {
			return (string)Language.listId["id6810"];
		}
	}

	public string WithHelpOfItemYouAtAnyMomentCanMoveYourCity {
		get {
			return (string)Language.listId["id2808"];
		}
	}

	public string Connected_Win_Name_BeginningOfOnslaught {
		get {
			return (string)Language.listId["id6252"];
		}
	}

	public string Title {
		get {
			return (string)Language.listId["id6326"];
		}
	}

	public string Open {
		get {
			return (string)Language.listId["id6320"];
		}
	}

	public string InfoGoldOfGodsMine_SpeedText {
		get {
			return (string)Language.listId["id11609"];
		}
	}

	/// <summary>
	/// The six resource amount properties read id1103 to id1108. In id order these are Wood,
	/// Silver, Food, Metal, Gold and Stone, which is not the order they are declared in.
	/// </summary>
	public string GoldAmount {
		get {
			return (string)Language.listId["id1107"];
		}
	}

	/// <summary>
	/// InfoGoldMine_Text_p1, _p2 and _p3 read the consecutive ids id743, id744 and id745.
	/// InfoGoldMine_Text and InfoGoldMine_TextCaption read id7539 and id7540.
	/// </summary>
	public string InfoGoldMine_Text_p3 {
		get {
			return (string)Language.listId["id745"];
		}
	}

	public string ThisIsYourCity {
		get {
			return (string)Language.listId["id2004"];
		}
	}

	public string BonusLocation {
		get {
			return (string)Language.listId["id12689"];
		}
	}

	public string WhilePlaceOfPowerIsInStatusUnderProtectionYouCantAttackIt {
		get {
			return (string)Language.listId["id6323"];
		}
	}

	public string InfoGoldMine_Text_p2 {
		get {
			return (string)Language.listId["id744"];
		}
	}

	public string RequiredItemsIsMissing {
		get {
			return (string)Language.listId["id7451"];
		}
	}

	public string ClansChief {
		get {
			return (string)Language.listId["id6402"];
		}
	}

	public string SilverAmount {
		get {
			return (string)Language.listId["id1104"];
		}
	}

	/// <summary>
	/// Invaders_Text_Part1 reads id7866. Part2, Caption2 and Part3 read id7930, id7931 and id7932,
	/// and Caption1 reads id7929. The numbered parts therefore do not follow their ids in a single
	/// run.
	/// </summary>
	public string Invaders_Text_Part1 {
		get {
			return (string)Language.listId["id7866"];
		}
	}

	public string Power {
		get {
			return (string)Language.listId["id2007"];
		}
	}

	public string FoodAmount {
		get {
			return (string)Language.listId["id1105"];
		}
	}

	public string Invaders_Text_Part3 {
		get {
			return (string)Language.listId["id7932"];
		}
	}

	public string Invaders_Text_Caption1 {
		get {
			return (string)Language.listId["id7929"];
		}
	}

	public string CannotAttackLocationCapturedByJarlOfYourClan {
		get {
			return (string)Language.listId["id1808"];
		}
	}

	public string PlayerHas {
		get {
			return (string)Language.listId["id2796"];
		}
	}

	public string OhJarlGodsFavorYouByRevealingPlaceOfPower {
		get {
			return (string)Language.listId["id6417"];
		}
	}

	public string NotCapturedCantMoveTownTownLevelIsAbove5 {
		get {
			return (string)Language.listId["id7452"];
		}
	}

	/// <summary>
	/// Level (id2797), LocationLevel (id1102) and CityLevel (id1101) are three separate entries.
	/// </summary>
	public string Level {
		get {
			return (string)Language.listId["id2797"];
		}
	}

	public string Invaders_Text_Part2 {
		get {
			return (string)Language.listId["id7930"];
		}
	}

	public string Status {
		get {
			return (string)Language.listId["id6319"];
		}
	}

	public string PlacePowerCapturedYourClanAndIsInProtectedYouCanSendItToTheirReinforcement {
		get {
			return (string)Language.listId["id6451"];
		}
	}

	public string Coordinates {
		get {
			return (string)Language.listId["id6325"];
		}
	}

	public string CoordinatesChiefs {
		get {
			return (string)Language.listId["id6449"];
		}
	}

	public string Siege {
		get {
			return (string)Language.listId["id6321"];
		}
	}

	public string UnderProtection {
		get {
			return (string)Language.listId["id6322"];
		}
	}

	public string InfoGoldOfGodsMine_Text {
		get {
			return (string)Language.listId["id11610"];
		}
	}

	public string WoodAmount {
		get {
			return (string)Language.listId["id1103"];
		}
	}

	/// <summary>
	/// This property and LocationIsNotCapturedTransferringCityCanNot differ only in their last word
	/// and read neighbouring ids: id6019 here and id6018 there. Swapping the keys would show the
	/// opposite message.
	/// </summary>
	public string LocationIsNotCapturedTransferringCityPossible {
		get {
			return (string)Language.listId["id6019"];
		}
	}

	public string PlacePowerCapturedByAStrangerClansAndIsInProtectedAttackLocationIsNotPossible {
		get {
			return (string)Language.listId["id6450"];
		}
	}

	/// <summary>
	/// MovingCityIsPossible reads id2795 and MovingCityIsImpossible reads id2794. This is another
	/// pair where one id apart flips the meaning.
	/// </summary>
	public string MovingCityIsPossible {
		get {
			return (string)Language.listId["id2795"];
		}
	}

	public string YourForcesAreInLocation {
		get {
			return (string)Language.listId["id1110"];
		}
	}

	public string ThisLocationIsFree {
		get {
			return (string)Language.listId["id1100"];
		}
	}

	public string ResourceProductionInProgress {
		get {
			return (string)Language.listId["id1109"];
		}
	}

	public string ThisCityBelongsToYou {
		get {
			return (string)Language.listId["id2804"];
		}
	}

	public string LocationLevel {
		get {
			return (string)Language.listId["id1102"];
		}
	}

	public string Invaders_Text_Caption2 {
		get {
			return (string)Language.listId["id7931"];
		}
	}

	public string ChooseTimeTillBeginningOfJointOnslaughtOfTargetWithinAllForcesUnitedUnderYourBanners {
		get {
			return (string)Language.listId["id6253"];
		}
	}

	public string MetalAmount {
		get {
			return (string)Language.listId["id1106"];
		}
	}

	public string InfoGoldMine_Text {
		get {
			return (string)Language.listId["id7539"];
		}
	}

	public string InCityRunsPeaceTreatyAttackOrEspionageIsImpossible {
		get {
			return (string)Language.listId["id2799"];
		}
	}

	public string OtherPlayerCityActiveShield {
		get {
			return (string)Language.listId["id7720"];
		}
	}

	public string NotOccupied {
		get {
			return (string)Language.listId["id750"];
		}
	}

	public string GoldMineDisappear {
		get {
			return (string)Language.listId["id11652"];
		}
	}

	public string YouCanPlaceYourTownHereButRememberIfAnEnemyAttackIsSuccessfulTownWillBeRelocatedToARandomSpotOnGlobalMap {
		get {
			return (string)Language.listId["id6811"];
		}
	}

	public string YourForcesAreAttackingLocation {
		get {
			return (string)Language.listId["id1111"];
		}
	}

	/// <summary>
	/// InfoBonuseMine_Revenge (id12670) and InfoBonuseMine_Revenge_Text (id12671) are separate
	/// entries for a caption and its body.
	/// </summary>
	public string InfoBonuseMine_Revenge {
		get {
			return (string)Language.listId["id12670"];
		}
	}

	public string LocationNotCaptured {
		get {
			return (string)Language.listId["id1099"];
		}
	}

	public string LocationIsNotCapturedTransferringCityCanNot {
		get {
			return (string)Language.listId["id6018"];
		}
	}

	public string MovingCityIsImpossible {
		get {
			return (string)Language.listId["id2794"];
		}
	}

	public string LocationCapturedByYourClansman {
		get {
			return (string)Language.listId["id1807"];
		}
	}

	public string StoneAmount {
		get {
			return (string)Language.listId["id1108"];
		}
	}

	public string InfoGoldMine_TextCaption {
		get {
			return (string)Language.listId["id7540"];
		}
	}

	public string City {
		get {
			return (string)Language.listId["id6324"];
		}
	}

	public string YourForcesAreLeavingLocation {
		get {
			return (string)Language.listId["id1112"];
		}
	}

	/// <summary>
	/// The three gold-of-the-gods properties read consecutive ids: this timer text id11608,
	/// InfoGoldOfGodsMine_SpeedText id11609, and InfoGoldOfGodsMine_Text id11610.
	/// </summary>
	public string GoldOfTheGodsTimer_Text {
		get {
			return (string)Language.listId["id11608"];
		}
	}

	public string CitiesOfOtherJarlsUsuallyAreGoodProtectedButInCaseOfSuccessfulAttackLootWillCompensateAllLosses {
		get {
			return (string)Language.listId["id2798"];
		}
	}

	public string CityLevel {
		get {
			return (string)Language.listId["id1101"];
		}
	}

	public string InfoBonuseMine_Revenge_Text {
		get {
			return (string)Language.listId["id12671"];
		}
	}

	public string Alliance {
		get {
			return (string)Language.listId["id2006"];
		}
	}

	public string MoreResourcesMoreMaterials {
		get {
			return (string)Language.listId["id12686"];
		}
	}

	public string IsMissing {
		get {
			return (string)Language.listId["id1792"];
		}
	}

	public string LocationCapturedByAnotherPlayer {
		get {
			return (string)Language.listId["id1113"];
		}
	}

	public string InfoGoldMine_Text_p1 {
		get {
			return (string)Language.listId["id743"];
		}
	}

	/// <summary>
	/// Cache for Timing. It is null until Timing is first read and is then kept for the life of
	/// this instance.
	/// </summary>
	SimpleJson.JSONArray _Timing;

	public SimpleJson.JSONArray Timing {
		get {
			// Once built, the array is returned as it is. Changes a caller makes to it persist and
			// are seen by every later reader of this instance.
			if (_Timing != null) {
				return _Timing;
			}

			_Timing = new SimpleJson.JSONArray();
			// Six ids in one comma-separated string, id6255 through id6260, passed to
			// Language.AddRange in that order.
			Language.AddRange(_Timing, "id6255,id6256,id6257,id6258,id6259,id6260");

			return _Timing;
		}
	}
}
