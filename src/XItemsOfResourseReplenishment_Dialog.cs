/// <summary>
/// Returns five strings, each looked up in Language.listId by a fixed id and cast to string per
/// access.
/// </summary>
public class XItemsOfResourseReplenishment_Dialog {
	public string NecessaryResources {
		get {
			return (string)Language.listId ["id2223"];
		}
	}

	public string Win_Name_Hero_Energy {
		get {
			return (string)Language.listId ["id7881"];
		}
	}

	public string Win_Name_Materials {
		get {
			return (string)Language.listId ["id7456"];
		}
	}

	/// <summary>
	/// PlayerHas here reads id2222, not the id behind same-named properties elsewhere.
	/// </summary>
	public string PlayerHas {
		get {
			return (string)Language.listId ["id2222"];
		}
	}

	public string Win_Name {
		get {
			return (string)Language.listId ["id2221"];
		}
	}
}
