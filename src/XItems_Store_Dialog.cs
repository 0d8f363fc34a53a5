/// <summary>
/// Supplies fourteen strings, each a fresh lookup of a fixed id in Language.listId cast to string,
/// with nothing cached in the instance.
/// </summary>
public class XItems_Store_Dialog {
	public string Connected_Win_Name_Prophet {
		get {
			return (string)Language.listId ["id1846"];
		}
	}

	public string Tab_Military {
		get {
			return (string)Language.listId ["id869"];
		}
	}

	public string Tab_Resource {
		get {
			return (string)Language.listId ["id867"];
		}
	}

	/// <summary>
	/// PlayerHas reads id945 and PlayerHas2 reads id6390; they are distinct entries, and which one
	/// a caller picks decides the text shown.
	/// </summary>
	public string PlayerHas {
		get {
			return (string)Language.listId ["id945"];
		}
	}

	public string Tab_ItemsStore {
		get {
			return (string)Language.listId ["id864"];
		}
	}

	public string YouDontHaveItemsOfThisCategory {
		get {
			return (string)Language.listId ["id659"];
		}
	}

	public string Connected_Win_Name_SecondConstructor {
		get {
			return (string)Language.listId ["id1845"];
		}
	}

	public string Tab_MyItems {
		get {
			return (string)Language.listId ["id865"];
		}
	}

	public string YouCantUseFromStore {
		get {
			return (string)Language.listId ["id921"];
		}
	}

	public string PlayerHas2 {
		get {
			return (string)Language.listId ["id6390"];
		}
	}

	public string Tab_Bonus {
		get {
			return (string)Language.listId ["id866"];
		}
	}

	/// <summary>
	/// WindowName reads id863, sitting in the id863 to id870 run shared by the Tab_ getters.
	/// </summary>
	public string WindowName {
		get {
			return (string)Language.listId ["id863"];
		}
	}

	public string Tab_Treasure {
		get {
			return (string)Language.listId ["id870"];
		}
	}

	public string Tab_Boost {
		get {
			return (string)Language.listId ["id868"];
		}
	}
}
