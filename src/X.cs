/// <summary>
/// Screen text accessors. Each property maps to one key in Language.listId. The cast to string
/// assumes the loaded table stores a string value under that key.
/// </summary>
public class XStronghold_Statistics_Looted_Screen {
	public XStronghold_Statistics_Looted_Screen() {
	}

	public string ProducedInResourceLocations {
		get {
			// Every getter looks the key up on each call instead of caching, so a reload of
			// Language.listId shows up right away. A key missing from the table fails here at the
			// lookup, not when the object is constructed.
			return (string)Language.listId["id2892"];
		}
	}

	public string Wood {
		get {
			return (string)Language.listId["id2878"];
		}
	}

	public string ProducedInPlayersCity {
		get {
			return (string)Language.listId["id2891"];
		}
	}

	public string Spent {
		get {
			return (string)Language.listId["id2890"];
		}
	}

	public string ProducedResources {
		get {
			return (string)Language.listId["id2556"];
		}
	}

	public string Produced {
		get {
			return (string)Language.listId["id2889"];
		}
	}

	public string Stone {
		get {
			return (string)Language.listId["id2877"];
		}
	}

	public string TotalTimeSpentOnProductionInResourceLocations {
		get {
			return (string)Language.listId["id2895"];
		}
	}

	public string ProducedInCity {
		get {
			return (string)Language.listId["id2885"];
		}
	}

	public string SpentTimeOnProduction {
		get {
			return (string)Language.listId["id2896"];
		}
	}

	public string Food {
		get {
			return (string)Language.listId["id2879"];
		}
	}

	public string ProducedResourceInResourceLocations {
		get {
			return (string)Language.listId["id2886"];
		}
	}

	public string StolenFromPlayersCity {
		get {
			return (string)Language.listId["id2894"];
		}
	}

	public string Metal {
		get {
			return (string)Language.listId["id2880"];
		}
	}

	public string StolenResourcesFromOtherCities {
		get {
			return (string)Language.listId["id2887"];
		}
	}

	public string Silver {
		get {
			return (string)Language.listId["id2881"];
		}
	}

	public string SpentResources {
		get {
			return (string)Language.listId["id2560"];
		}
	}

	public string StolenResourcesFromMyCity {
		get {
			return (string)Language.listId["id2888"];
		}
	}

	public string StolenFromCitiesOfOtherPlayers {
		get {
			return (string)Language.listId["id2893"];
		}
	}

	public string Win_Name {
		get {
			return (string)Language.listId["id2912"];
		}
	}
}

public class XAlliance_PlayerIn_SentInvitations_Screen {
	public XAlliance_PlayerIn_SentInvitations_Screen() {
	}

	public string Win_Name {
		get {
			return (string)Language.listId["id2149"];
		}
	}
}

public class XStronghold_Statistics_Rating_Screen {
	public XStronghold_Statistics_Rating_Screen() {
	}

	public string Power {
		get {
			return (string)Language.listId["id2905"];
		}
	}

	public string SuccessfullyAttackedCities {
		get {
			return (string)Language.listId["id2908"];
		}
	}

	public string CollectedResources {
		get {
			return (string)Language.listId["id2909"];
		}
	}

	public string RatioOfKillsLossesOfWarriors {
		get {
			return (string)Language.listId["id2907"];
		}
	}

	public string DestroyedForces {
		get {
			return (string)Language.listId["id2906"];
		}
	}
}

/// <summary>
/// Texts for the VIP purchase dialog. It combines plain single-key strings with cached lists
/// indexed by the VIP type and the day count.
/// </summary>
public class XVIP_Purchase_Dialog {
	public XVIP_Purchase_Dialog() {
	}

	public string YouCanImproveStatusUpToSilverForRemainingTimeFor {
		get {
			return (string)Language.listId["id2013"];
		}
	}

	public string DiscountForTheNumberOfDays {
		get {
			return (string)Language.listId["id1951"];
		}
	}

	public string PriceWithDiscount {
		get {
			return (string)Language.listId["id1952"];
		}
	}

	public string Purchase {
		get {
			return (string)Language.listId["id1944"];
		}
	}

	public string ReductionOfFoodConsumptionByForces {
		get {
			return (string)Language.listId["id1943"];
		}
	}

	public string IncreaseOfAttackPowerOfForces {
		get {
			return (string)Language.listId["id1937"];
		}
	}

	public string YouCantActivateLowerClassAccount {
		get {
			return (string)Language.listId["id1956"];
		}
	}

	public string ForcesAutomaticallyTransferAfterTrainingInStorage {
		get {
			return (string)Language.listId["id1934"];
		}
	}

	public string SpeedUpOfForcesMovementOnMarch {
		get {
			return (string)Language.listId["id1936"];
		}
	}

	public string YouCanImproveAccountUsingVipPoints {
		get {
			return (string)Language.listId["id1931"];
		}
	}

	public string TimeLeft {
		get {
			return (string)Language.listId["id1957"];
		}
	}

	public string ChooseNumberOfDaysForWhichYouWantToImproveYourAccount {
		get {
			return (string)Language.listId["id1945"];
		}
	}

	public string DisplayOfRestoreTimeOfWildLands {
		get {
			return (string)Language.listId["id1933"];
		}
	}

	public string ChooseGreaterNumberOfDaysAndGetADiscount {
		get {
			return (string)Language.listId["id1953"];
		}
	}

	public string IncreaseOfProductionOfAllResources {
		get {
			return (string)Language.listId["id1935"];
		}
	}

	public string Win_Name {
		get {
			return (string)Language.listId["id1930"];
		}
	}

	public string IncreaseOfDropChanceOfMaterials {
		get {
			return (string)Language.listId["id1954"];
		}
	}

	public string VipStatusIconDisplayInChat {
		get {
			return (string)Language.listId["id1932"];
		}
	}

	public string YouCanImproveStatusUpToGoldenForRemainingTimeFor {
		get {
			return (string)Language.listId["id1959"];
		}
	}

	public string IncreaseOfProtectionOfForces {
		get {
			return (string)Language.listId["id1938"];
		}
	}

	SimpleJson.JSONArray _VIP_Type;

	/// <summary>
	/// Built on the first read and kept for the life of this object, so a language switch after
	/// that first read is not picked up unless a new instance is created.
	/// </summary>
	public SimpleJson.JSONArray VIP_Type {
		get {
			// A null field means "not built yet". The list is never set back to null, so the check
			// runs only until the first build.
			if (_VIP_Type != null) {
				return _VIP_Type;
			}

			_VIP_Type = new SimpleJson.JSONArray();
			// The texts are added in the order of the keys, so index 0 is the first key; callers
			// index by VIP type, and a key inserted in the middle shifts every later entry.
			Language.AddRange(_VIP_Type, "id1939,id1940,id1941,id1942");

			return _VIP_Type;
		}
	}

	SimpleJson.JSONArray _DaysList;

	/// <summary>
	/// Same build-once cache as VIP_Type. The entry at each index matches one day option, so the
	/// key order must follow the order of the options shown.
	/// </summary>
	public SimpleJson.JSONArray DaysList {
		get {
			if (_DaysList != null) {
				return _DaysList;
			}

			_DaysList = new SimpleJson.JSONArray();
			// Five keys give five entries, indexed 0 to 4. The day picker must offer the same
			// number of options, or an index has no text.
			Language.AddRange(_DaysList, "id1946,id1947,id1948,id1949,id1950");

			return _DaysList;
		}
	}
}

/// <summary>
/// Texts for the dialog showing another player's info. Two properties here use keys in a different
/// range, id1770 and id1771, and the stat block titles use id7707 to id7709, so the keys do not
/// follow the property grouping.
/// </summary>
public class XInformation_AboutOtherPlayers_Dialog {
	public XInformation_AboutOtherPlayers_Dialog() {
	}

	public string BlockPlayer {
		get {
			return (string)Language.listId["id2196"];
		}
	}

	public string BlockedPlayerWontSendYouLettersAndYouWontSeeHisChatMessages {
		get {
			return (string)Language.listId["id2197"];
		}
	}

	public string CommentContact {
		get {
			return (string)Language.listId["id2194"];
		}
	}

	public string DeblockPlayer {
		get {
			return (string)Language.listId["id2199"];
		}
	}

	public string Slot_Decoration1 {
		get {
			return (string)Language.listId["id2202"];
		}
	}

	public string Defeats {
		get {
			return (string)Language.listId["id2177"];
		}
	}

	public string VipStatus {
		get {
			return (string)Language.listId["id2174"];
		}
	}

	public string RatioWinsDefeats {
		get {
			return (string)Language.listId["id2184"];
		}
	}

	public string DestroyedForces {
		get {
			return (string)Language.listId["id2182"];
		}
	}

	public string Miscellanea {
		get {
			return (string)Language.listId["id2185"];
		}
	}

	public string Wins {
		get {
			return (string)Language.listId["id2176"];
		}
	}

	public string Tab_Mail {
		get {
			return (string)Language.listId["id2168"];
		}
	}

	public string YouSureYouWantToDeblockThisPlayer {
		get {
			return (string)Language.listId["id2201"];
		}
	}

	public string AddContact {
		get {
			return (string)Language.listId["id2170"];
		}
	}

	public string Slot_Helmet {
		get {
			return (string)Language.listId["id2204"];
		}
	}

	public string RatioKillsDeaths {
		get {
			return (string)Language.listId["id2183"];
		}
	}

	public string Misc {
		get {
			// Misc and Miscellanea are separate keys, id1771 and id2185. They are not
			// interchangeable, even though the names are similar.
			return (string)Language.listId["id1771"];
		}
	}

	public string Tab_Player {
		get {
			return (string)Language.listId["id2166"];
		}
	}

	public string StatisticsOfBattles {
		get {
			return (string)Language.listId["id1770"];
		}
	}

	public string Slot_Boots {
		get {
			return (string)Language.listId["id2207"];
		}
	}

	public string Power {
		get {
			return (string)Language.listId["id2173"];
		}
	}

	public string WasInGame {
		get {
			return (string)Language.listId["id7722"];
		}
	}

	public string Tab_Hero {
		get {
			return (string)Language.listId["id2167"];
		}
	}

	public string UnsuccessfulAttacks {
		get {
			return (string)Language.listId["id2179"];
		}
	}

	public string PositionsInRankings {
		get {
			return (string)Language.listId["id2180"];
		}
	}

	public string SuccessfulAttacks {
		get {
			return (string)Language.listId["id2178"];
		}
	}

	public string City {
		get {
			return (string)Language.listId["id2171"];
		}
	}

	public string ArmyBlockStats {
		get {
			return (string)Language.listId["id7709"];
		}
	}

	public string MainBlockStats {
		get {
			return (string)Language.listId["id7707"];
		}
	}

	public string Alliance {
		get {
			return (string)Language.listId["id2172"];
		}
	}

	public string Slot_Weapon {
		get {
			return (string)Language.listId["id2206"];
		}
	}

	public string IfYouDeblockPlayerYouWillSeeHisMessagesAgainInChatAndReceiveLettersFromHim {
		get {
			return (string)Language.listId["id2200"];
		}
	}

	public string BattleBlockStats {
		get {
			return (string)Language.listId["id7708"];
		}
	}

	public string PositionsInRankings_Power {
		get {
			return (string)Language.listId["id2181"];
		}
	}

	public string Slot_Decoration2 {
		get {
			return (string)Language.listId["id2203"];
		}
	}

	public string Name {
		get {
			return (string)Language.listId["id2193"];
		}
	}

	public string Slot_Armor {
		get {
			return (string)Language.listId["id2205"];
		}
	}

	public string Statistics {
		get {
			return (string)Language.listId["id2175"];
		}
	}

	public string YouSureYouWantToBlockThisPlayer {
		get {
			return (string)Language.listId["id2198"];
		}
	}

	SimpleJson.JSONArray _Statistics_List;

	/// <summary>
	/// One lazily built list of statistic labels. Its index follows the key order, so the later
	/// keys appended after id5511 come after all of the id5344 to id5511 run.
	/// </summary>
	public SimpleJson.JSONArray Statistics_List {
		get {
			if (_Statistics_List != null) {
				return _Statistics_List;
			}

			_Statistics_List = new SimpleJson.JSONArray();
			// The keys are not one continuous range. id5344 to id5511 come first, then a separate
			// run starting at id8118, so the position of a label is not its key number minus a
			// fixed offset.
			Language.AddRange(_Statistics_List, "id5344,id5345,id5346,id5347,id5348,id5349,id5350,id5351,id5352,id5353,id5354,id5355,id5356,id5357,id5358,id5359,id5360,id5361,id5362,id5363,id5364,id5365,id5366,id5367,id5368,id5369,id5370,id5371,id5372,id5373,id5374,id5375,id5376,id5377,id5378,id5379,id5380,id5381,id5382,id5383,id5384,id5385,id5386,id5387,id5388,id5389,id5390,id5391,id5392,id5393,id5394,id5395,id5396,id5397,id5398,id5399,id5400,id5401,id5402,id5403,id5404,id5405,id5406,id5407,id5408,id5409,id5410,id5411,id5412,id5413,id5414,id5415,id5416,id5417,id5418,id5419,id5420,id5421,id5422,id5423,id5424,id5425,id5426,id5427,id5428,id5429,id5430,id5431,id5432,id5433,id5434,id5435,id5436,id5437,id5438,id5439,id5440,id5441,id5442,id5443,id5444,id5445,id5446,id5447,id5448,id5449,id5450,id5451,id5452,id5453,id5454,id5455,id5456,id5457,id5458,id5459,id5460,id5461,id5462,id5463,id5464,id5465,id5466,id5467,id5468,id5469,id5470,id5471,id5472,id5473,id5474,id5475,id5476,id5477,id5478,id5479,id5480,id5481,id5482,id5483,id5484,id5485,id5486,id5487,id5488,id5489,id5490,id5491,id5492,id5493,id5494,id5495,id5496,id5497,id5498,id5499,id5500,id5501,id5502,id5503,id5504,id5505,id5506,id5507,id5508,id5509,id5510,id5511,id8118,id8154,id8155,id8156,id8157,id8158,id8159,id8160");

			return _Statistics_List;
		}
	}
}

public class XBottomPanel {
	public XBottomPanel() {
	}

	public string Menu {
		get {
			return (string)Language.listId["id1075"];
		}
	}

	public string ForcesTraining {
		get {
			return (string)Language.listId["id1046"];
		}
	}

	public string Mail {
		get {
			return (string)Language.listId["id1045"];
		}
	}

	public string Alliance {
		get {
			return (string)Language.listId["id1047"];
		}
	}

	public string Items {
		get {
			return (string)Language.listId["id1044"];
		}
	}

	public string City {
		get {
			return (string)Language.listId["id1073"];
		}
	}

	public string Map {
		get {
			return (string)Language.listId["id1054"];
		}
	}

	public string Lidar {
		get {
			return (string)Language.listId["id709"];
		}
	}
}

public class XJewellery_MoreInformation {
	public XJewellery_MoreInformation() {
	}

	public string ThisSlotOnlyForRunes {
		get {
			return (string)Language.listId["id8208"];
		}
	}

	public string ThisSlotOnlyForStones {
		get {
			return (string)Language.listId["id8207"];
		}
	}

	public string YouCantInlayFewStoneOneType {
		get {
			return (string)Language.listId["id8206"];
		}
	}

	public string YouCantUseStoneWhichTypeHigherThenEquipment {
		get {
			return (string)Language.listId["id8205"];
		}
	}
}

public class XAlliance_PlayerIn_PlayerMenu_Screen {
	public XAlliance_PlayerIn_PlayerMenu_Screen() {
	}

	public string SendReinforcements {
		get {
			return (string)Language.listId["id2120"];
		}
	}

	public string SendPresent {
		get {
			return (string)Language.listId["id2122"];
		}
	}

	public string SendMessage {
		get {
			return (string)Language.listId["id2119"];
		}
	}

	public string SendResources {
		get {
			return (string)Language.listId["id2121"];
		}
	}

	public string Win_Name {
		get {
			return (string)Language.listId["id2117"];
		}
	}
}

public class XPalaceWarrior_BuyHeroExperience_Screen {
	public XPalaceWarrior_BuyHeroExperience_Screen() {
	}

	public string PlayerHas {
		get {
			return (string)Language.listId["id2646"];
		}
	}

	public string Win_Name {
		get {
			return (string)Language.listId["id2645"];
		}
	}
}

/// <summary>
/// Boost window texts. The lists below rely on index alignment with one another, not on matching
/// key numbers.
/// </summary>
public class XBoosts {
	public XBoosts() {
	}

	public string WinNameProductionFood {
		get {
			return (string)Language.listId["id954"];
		}
	}

	public string WinNameHeroXp {
		get {
			return (string)Language.listId["id959"];
		}
	}

	public string BoostsWinName {
		get {
			return (string)Language.listId["id978"];
		}
	}

	public string WinNameProductionMetal {
		get {
			return (string)Language.listId["id955"];
		}
	}

	public string WinNameDefenceIncrease {
		get {
			return (string)Language.listId["id958"];
		}
	}

	public string WinNameProductionSilver {
		get {
			return (string)Language.listId["id957"];
		}
	}

	public string YouSureYouWantToActivateNewBoost {
		get {
			return (string)Language.listId["id1090"];
		}
	}

	public string WinNameProductionStone {
		get {
			return (string)Language.listId["id956"];
		}
	}

	public string WinNameAttackIncrease {
		get {
			return (string)Language.listId["id952"];
		}
	}

	public string BoostIsActivated {
		get {
			return (string)Language.listId["id1202"];
		}
	}

	public string WinNameProductionWood {
		get {
			return (string)Language.listId["id953"];
		}
	}

	public string WinNameNonAgression {
		get {
			return (string)Language.listId["id960"];
		}
	}

	public string WinNameUsageResourceFood {
		get {
			return (string)Language.listId["id961"];
		}
	}

	public string YouHaveActiveBoostOfThisCategory {
		get {
			return (string)Language.listId["id1089"];
		}
	}

	SimpleJson.JSONArray _ActiveBoostsDescription;

	/// <summary>
	/// Cached description texts for active boosts, indexed by boost slot. This list, BoostsName and
	/// BoostsDescription are separate arrays that callers read at the same index.
	/// </summary>
	public SimpleJson.JSONArray ActiveBoostsDescription {
		get {
			if (_ActiveBoostsDescription != null) {
				return _ActiveBoostsDescription;
			}

			_ActiveBoostsDescription = new SimpleJson.JSONArray();
			// Must keep the same length and slot order as BoostsName and BoostsDescription. Adding
			// a boost means appending one key to each of the three lists at the same position.
			Language.AddRange(_ActiveBoostsDescription, "id979,id980,id981,id982,id983,id984,id985,id986,id987,id988,id989,id1922,id3139,id5610,id5611,id5612,id5613,id5614,id5615,id5616,id5617,id5618,id5619,id5620,id5621,id5622,id5623,id5624,id5625,id5626,id5627,id5628,id5629,id5630,id5631,id5632,id5633,id8136,id8137,id8138,id8139,id8140,id8141,id8142,id8143,id8144,id8145,id8146,id8147,id8148,id8149,id8150,id8151,id11433,id11434,id11458,id11459,id11460,id11461,id11462,id11463,id11464,id11465,id11466,id11476,id11477,id12817,id12818,id12819,id12820,id12821,id12822,id12823,id12824,id12825,id12826,id12827,id12828,id12829,id12830,id12831,id12832,id12833");

			return _ActiveBoostsDescription;
		}
	}

	SimpleJson.JSONArray _BoostsName;

	public SimpleJson.JSONArray BoostsName {
		get {
			if (_BoostsName != null) {
				return _BoostsName;
			}

			_BoostsName = new SimpleJson.JSONArray();
			// Boost display names, index-aligned with ActiveBoostsDescription and
			// BoostsDescription. The keys jump between ranges, so order here is set only by
			// listing, not by key value.
			Language.AddRange(_BoostsName, "id833,id834,id835,id836,id837,id838,id839,id840,id841,id842,id843,id1924,id3141,id5658,id5659,id5660,id5661,id5662,id5663,id5664,id5665,id5666,id5667,id5668,id5669,id5670,id5671,id5672,id5673,id5674,id5675,id5676,id5677,id5678,id5679,id5680,id5681,id8120,id8121,id8122,id8123,id8124,id8125,id8126,id8127,id8128,id8129,id8130,id8131,id8132,id8133,id8134,id8135,id11428,id11429,id11440,id11441,id11442,id11443,id11444,id11445,id11446,id11447,id11448,id11478,id11479,id12851,id12852,id12853,id12854,id12855,id12856,id12857,id12858,id12859,id12860,id12861,id12862,id12863,id12864,id12865,id12866,id12867");

			return _BoostsName;
		}
	}

	SimpleJson.JSONArray _ActiveBoostsCitySkins;

	public SimpleJson.JSONArray ActiveBoostsCitySkins {
		get {
			if (_ActiveBoostsCitySkins != null) {
				return _ActiveBoostsCitySkins;
			}

			_ActiveBoostsCitySkins = new SimpleJson.JSONArray();
			// A separate, shorter list of seven entries for city skin boosts. It is not aligned
			// with the other boost lists.
			Language.AddRange(_ActiveBoostsCitySkins, "id11488,id11489,id11490,id11491,id11492,id11493,id11494");

			return _ActiveBoostsCitySkins;
		}
	}

	SimpleJson.JSONArray _BoostsDescription;

	public SimpleJson.JSONArray BoostsDescription {
		get {
			if (_BoostsDescription != null) {
				return _BoostsDescription;
			}

			_BoostsDescription = new SimpleJson.JSONArray();
			// Index-aligned with BoostsName. Here the keys from id6419 to id6433 sit where
			// BoostsName has id8120 and the following keys, which shows that alignment comes from
			// position alone.
			Language.AddRange(_BoostsDescription, "id844,id845,id846,id847,id848,id849,id850,id851,id852,id853,id854,id1923,id3140,id5634,id5635,id5636,id5637,id5638,id5639,id5640,id5641,id5642,id5643,id5644,id5645,id5646,id5647,id5648,id5649,id5650,id5651,id5652,id5653,id5654,id5655,id5656,id5657,id6419,id6420,id6421,id6422,id6423,id6424,id6425,id6426,id6427,id6428,id6429,id6430,id6431,id6432,id6433,id8119,id11430,id11431,id11449,id11450,id11451,id11452,id11453,id11454,id11455,id11456,id11457,id11480,id11481,id12834,id12835,id12836,id12837,id12838,id12839,id12840,id12841,id12842,id12843,id12844,id12845,id12846,id12847,id12848,id12849,id12850");

			return _BoostsDescription;
		}
	}
}

/// <summary>
/// Lookup lists for unit texts. All three must grow together when a unit is added.
/// </summary>
public class XUnits_2 {
	public XUnits_2() {
	}

	SimpleJson.JSONArray _Name;

	/// <summary>
	/// Unit names, one per unit index. There are 31 keys, id410 to id440, and Description_short and
	/// Description_full also hold 31, so the same index selects the same unit in all three lists.
	/// </summary>
	public SimpleJson.JSONArray Name {
		get {
			if (_Name != null) {
				return _Name;
			}

			_Name = new SimpleJson.JSONArray();
			Language.AddRange(_Name, "id410,id411,id412,id413,id414,id415,id416,id417,id418,id419,id420,id421,id422,id423,id424,id425,id426,id427,id428,id429,id430,id431,id432,id433,id434,id435,id436,id437,id438,id439,id440");

			return _Name;
		}
	}

	SimpleJson.JSONArray _Description_full;

	public SimpleJson.JSONArray Description_full {
		get {
			if (_Description_full != null) {
				return _Description_full;
			}

			_Description_full = new SimpleJson.JSONArray();
			// Full descriptions, aligned by index with Name. The last three entries come from
			// id874 to id876 rather than continuing past id499, so they are still the 29th to 31st
			// units.
			Language.AddRange(_Description_full, "id472,id473,id474,id475,id476,id477,id478,id479,id480,id481,id482,id483,id484,id485,id486,id487,id488,id489,id490,id491,id492,id493,id494,id495,id496,id497,id498,id499,id874,id875,id876");

			return _Description_full;
		}
	}

	SimpleJson.JSONArray _Description_short;

	public SimpleJson.JSONArray Description_short {
		get {
			if (_Description_short != null) {
				return _Description_short;
			}

			_Description_short = new SimpleJson.JSONArray();
			// Short descriptions covering id441 to id471, 31 entries matching Name one to one.
			Language.AddRange(_Description_short, "id441,id442,id443,id444,id445,id446,id447,id448,id449,id450,id451,id452,id453,id454,id455,id456,id457,id458,id459,id460,id461,id462,id463,id464,id465,id466,id467,id468,id469,id470,id471");

			return _Description_short;
		}
	}
}

public class XGettingLevel_Dialog {
	public XGettingLevel_Dialog() {
	}

	public string Reward {
		get {
			return (string)Language.listId["id1687"];
		}
	}

	public string NewLevel {
		get {
			return (string)Language.listId["id2858"];
		}
	}

	public string LevelN {
		get {
			return (string)Language.listId["id1686"];
		}
	}

	public string YourHeroGot {
		get {
			return (string)Language.listId["id2857"];
		}
	}

	public string PointsOfSkills {
		get {
			return (string)Language.listId["id2859"];
		}
	}
}

/// <summary>
/// Map location dialog texts. The getters read the table on every call. Only Timing is cached.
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

	public string GoldAmount {
		get {
			return (string)Language.listId["id1107"];
		}
	}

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

	/// <summary>
	/// The limit of 5 is part of the localized text itself. Changing the game rule does not update
	/// this message.
	/// </summary>
	public string NotCapturedCantMoveTownTownLevelIsAbove5 {
		get {
			return (string)Language.listId["id7452"];
		}
	}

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

	SimpleJson.JSONArray _Timing;

	/// <summary>
	/// Labels for the onslaught start-time choices, one entry per option in the order listed.
	/// </summary>
	public SimpleJson.JSONArray Timing {
		get {
			if (_Timing != null) {
				return _Timing;
			}

			_Timing = new SimpleJson.JSONArray();
			// Six keys give indices 0 to 5. The selector offering the times must use the same
			// count and order.
			Language.AddRange(_Timing, "id6255,id6256,id6257,id6258,id6259,id6260");

			return _Timing;
		}
	}
}

public class XAlliance_PlayerIn_GiftToClansman_Screen {
	public XAlliance_PlayerIn_GiftToClansman_Screen() {
	}

	public string GiftForN {
		get {
			return (string)Language.listId["id218"];
		}
	}

	public string Win_Name {
		get {
			return (string)Language.listId["id217"];
		}
	}
}
