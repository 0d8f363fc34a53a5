/// <summary>
/// Exposes the text for one dialog about another player. Almost every property is a read-through
/// lookup: it fetches a fixed id from Language.listId and casts it to string on each get, so it
/// holds no state and can be read in any order. Statistics_List is the one exception. Its getter
/// builds a SimpleJson.JSONArray from a list of ids on the first read, keeps it in
/// _Statistics_List, and hands that same array back on every later read of the same instance.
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

	/// <summary>
	/// Misc reads id1771 and Miscellanea reads id2185, so the two can return different text even
	/// though their names are close.
	/// </summary>
	public string Misc {
		get {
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

	/// <summary>
	/// City here reads id2171, while XBottomPanel.City and XLocations_Dialog.City read id1073 and
	/// id6324. Same-named properties in these classes are therefore not interchangeable.
	/// </summary>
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

	/// <summary>
	/// Reads id2181, the id after PositionsInRankings' id2180. These are two separate table
	/// entries, not one string with a suffix added.
	/// </summary>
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

	/// <summary>
	/// Statistics is a single string (id2175) and has no link to the Statistics_List array below,
	/// which is built from other ids.
	/// </summary>
	public string Statistics {
		get {
			return (string)Language.listId["id2175"];
		}
	}

	/// <summary>
	/// The block confirmation (id2198) and YouSureYouWantToDeblockThisPlayer (id2201) are separate
	/// entries, as are their explanation texts id2197 and id2200. Swapping the keys would show the
	/// wrong prompt.
	/// </summary>
	public string YouSureYouWantToBlockThisPlayer {
		get {
			return (string)Language.listId["id2198"];
		}
	}

	/// <summary>
	/// Cache for Statistics_List. It stays null until that property is first read and is then kept
	/// for the life of this instance. Each instance of the class has its own cache.
	/// </summary>
	SimpleJson.JSONArray _Statistics_List;

	public SimpleJson.JSONArray Statistics_List {
		get {
			// Later reads return the cached array itself. Anything a caller adds to or removes
			// from it is therefore seen by every later reader of this instance.
			if (_Statistics_List != null) {
				return _Statistics_List;
			}

			_Statistics_List = new SimpleJson.JSONArray();
			// The ids go to Language.AddRange as one comma-separated string. There are 176 of
			// them: id5344 through id5511 (168 ids), then id8118, then id8154 through id8160, in
			// that order.
			Language.AddRange(_Statistics_List, "id5344,id5345,id5346,id5347,id5348,id5349,id5350,id5351,id5352,id5353,id5354,id5355,id5356,id5357,id5358,id5359,id5360,id5361,id5362,id5363,id5364,id5365,id5366,id5367,id5368,id5369,id5370,id5371,id5372,id5373,id5374,id5375,id5376,id5377,id5378,id5379,id5380,id5381,id5382,id5383,id5384,id5385,id5386,id5387,id5388,id5389,id5390,id5391,id5392,id5393,id5394,id5395,id5396,id5397,id5398,id5399,id5400,id5401,id5402,id5403,id5404,id5405,id5406,id5407,id5408,id5409,id5410,id5411,id5412,id5413,id5414,id5415,id5416,id5417,id5418,id5419,id5420,id5421,id5422,id5423,id5424,id5425,id5426,id5427,id5428,id5429,id5430,id5431,id5432,id5433,id5434,id5435,id5436,id5437,id5438,id5439,id5440,id5441,id5442,id5443,id5444,id5445,id5446,id5447,id5448,id5449,id5450,id5451,id5452,id5453,id5454,id5455,id5456,id5457,id5458,id5459,id5460,id5461,id5462,id5463,id5464,id5465,id5466,id5467,id5468,id5469,id5470,id5471,id5472,id5473,id5474,id5475,id5476,id5477,id5478,id5479,id5480,id5481,id5482,id5483,id5484,id5485,id5486,id5487,id5488,id5489,id5490,id5491,id5492,id5493,id5494,id5495,id5496,id5497,id5498,id5499,id5500,id5501,id5502,id5503,id5504,id5505,id5506,id5507,id5508,id5509,id5510,id5511,id8118,id8154,id8155,id8156,id8157,id8158,id8159,id8160");

			return _Statistics_List;
		}
	}
}
