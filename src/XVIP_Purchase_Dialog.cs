/// <summary>
/// Exposes the text for a VIP purchase dialog. Most properties look up a fixed id in
/// Language.listId and cast it to string on each read, with no caching. VIP_Type and DaysList work
/// differently. Each one builds a SimpleJson.JSONArray from its own id list on the first read,
/// stores it in a backing field, and returns that same array on later reads of the same instance.
/// The two lists are independent of each other and of the string properties.
/// </summary>
public class XVIP_Purchase_Dialog {
	public XVIP_Purchase_Dialog() {
	}

	/// <summary>
	/// The silver upgrade text reads id2013 and the golden one reads id1959. The two are not
	/// neighbouring ids despite their matching names.
	/// </summary>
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

	/// <summary>
	/// Cache for VIP_Type. It is null until the first read and is then kept for this instance's
	/// lifetime. Changes a caller makes to the returned array stay in the cache.
	/// </summary>
	SimpleJson.JSONArray _VIP_Type;

	public SimpleJson.JSONArray VIP_Type {
		get {
			if (_VIP_Type != null) {
				return _VIP_Type;
			}

			_VIP_Type = new SimpleJson.JSONArray();
			// Four ids, id1939 through id1942, passed to Language.AddRange as one comma-separated
			// string in that order.
			Language.AddRange(_VIP_Type, "id1939,id1940,id1941,id1942");

			return _VIP_Type;
		}
	}

	/// <summary>
	/// Cache for DaysList, filled on the first read in the same way as _VIP_Type.
	/// </summary>
	SimpleJson.JSONArray _DaysList;

	public SimpleJson.JSONArray DaysList {
		get {
			if (_DaysList != null) {
				return _DaysList;
			}

			_DaysList = new SimpleJson.JSONArray();
			// Five ids, id1946 through id1950, in order.
			Language.AddRange(_DaysList, "id1946,id1947,id1948,id1949,id1950");

			return _DaysList;
		}
	}
}
