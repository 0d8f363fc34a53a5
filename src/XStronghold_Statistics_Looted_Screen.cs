/// <summary>
/// Exposes the text for a statistics screen about produced, spent and stolen resources. Every
/// property looks up a fixed id in Language.listId and casts it to string each time it is read. No
/// value is cached and no property depends on another, so they can be read in any order.
/// </summary>
public class XStronghold_Statistics_Looted_Screen {
	public XStronghold_Statistics_Looted_Screen() {
	}

	public string ProducedInResourceLocations {
		get {
			return (string)Language.listId["id2892"];
		}
	}

	/// <summary>
	/// The five resource names read id2877 to id2881. In id order they are Stone, Wood, Food, Metal
	/// and Silver, which differs from their declaration order.
	/// </summary>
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

	/// <summary>
	/// ProducedResources (id2556) and SpentResources (id2560) lie outside the id2877 to id2896 run
	/// used by most of this class. They are also distinct from the shorter Produced (id2889) and
	/// Spent (id2890).
	/// </summary>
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

	/// <summary>
	/// Win_Name reads id2912, which is separate from all the other ids here.
	/// </summary>
	public string Win_Name {
		get {
			return (string)Language.listId["id2912"];
		}
	}
}
