/// <summary>
/// Combines fifteen string getters, each a fresh Language.listId lookup cast to string, with three
/// arrays built lazily on first read. The array getters cache their JSONArray in a private field
/// after passing it to Language.AddRange with a comma-separated id list. Later reads return that
/// same object without calling AddRange again.
/// </summary>
public class XRanking_Dialog {
	public string TownBtnName {
		get {
			return (string)Language.listId ["id748"];
		}
	}

	public string OtherRankings {
		get {
			return (string)Language.listId ["id7547"];
		}
	}

	/// <summary>
	/// Only the text for id693 is returned; no character minimum is checked in this class.
	/// </summary>
	public string MinimalCharsForSearch {
		get {
			return (string)Language.listId ["id693"];
		}
	}

	public string Tab_Clans {
		get {
			return (string)Language.listId ["id6383"];
		}
	}

	public string Tab_Jarls {
		get {
			return (string)Language.listId ["id6382"];
		}
	}

	public string PositionOfClanInRankingDependsOnNumberOfInfluencePoints {
		get {
			return (string)Language.listId ["id6386"];
		}
	}

	public string InThisSectionYouCanViewYourPositionInGlobalRankingsForInfluenceOffenseDefenseAndPlunder {
		get {
			return (string)Language.listId ["id7545"];
		}
	}

	public string ForRequestNNoClansFound {
		get {
			return (string)Language.listId ["id7719"];
		}
	}

	public string Connected_Win_Name_RankingPeriod {
		get {
			return (string)Language.listId ["id7692"];
		}
	}

	public string YourPositionInRankingsForSelectedPeriod {
		get {
			return (string)Language.listId ["id7548"];
		}
	}

	public string Kingdom {
		get {
			return (string)Language.listId ["id6385"];
		}
	}

	public string Win_Name {
		get {
			return (string)Language.listId ["id6381"];
		}
	}

	public string MainRanking {
		get {
			return (string)Language.listId ["id7546"];
		}
	}

	public string Tab_Mine {
		get {
			return (string)Language.listId ["id6384"];
		}
	}

	public string Connected_Win_Name_RankingCategory {
		get {
			return (string)Language.listId ["id7549"];
		}
	}

	private SimpleJson.JSONArray _Periods;

	public SimpleJson.JSONArray Periods {
		get {
			if (_Periods != null) {
				return _Periods;
			}
			_Periods = new SimpleJson.JSONArray ();
			// Four ids, id7550 to id7553, in one consecutive run.
			Language.AddRange (_Periods, "id7550,id7551,id7552,id7553");
			return _Periods;
		}
	}

	private SimpleJson.JSONArray _RatingType_Zero;

	public SimpleJson.JSONArray RatingType_Zero {
		get {
			if (_RatingType_Zero != null) {
				return _RatingType_Zero;
			}
			_RatingType_Zero = new SimpleJson.JSONArray ();
			// Holds six ids (id7693 to id7698), the same count as RatingType (id7554 to id7559).
			// Both lists have equal length, so the same index can be used in either.
			Language.AddRange (_RatingType_Zero, "id7693,id7694,id7695,id7696,id7697,id7698");
			return _RatingType_Zero;
		}
	}

	private SimpleJson.JSONArray _RatingType;

	public SimpleJson.JSONArray RatingType {
		get {
			if (_RatingType != null) {
				return _RatingType;
			}
			_RatingType = new SimpleJson.JSONArray ();
			Language.AddRange (_RatingType, "id7554,id7555,id7556,id7557,id7558,id7559");
			return _RatingType;
		}
	}
}
