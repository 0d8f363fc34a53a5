/// <summary>
/// Screen texts that Language.initialize builds and no other file held. Each property maps to one
/// key in Language.listId; the classes with no property have no text that any screen reads yet.
/// </summary>
public class XBookmarks_Dialog {
	public XBookmarks_Dialog() {
	}

	public string Bookmarks {
		get {
			return (string)Language.listId["id12914"];
		}
	}

	public string ThereIsNot {
		get {
			return (string)Language.listId["id12915"];
		}
	}
}

public class XArmors {
	public XArmors() {
	}

	SimpleJson.JSONArray _Armors_Name;

	/// <summary>
	/// Built on the first read and kept, like the other lists: index n is the name of craft n.
	/// </summary>
	public SimpleJson.JSONArray Armors_Name {
		get {
			if (_Armors_Name != null) {
				return _Armors_Name;
			}

			_Armors_Name = new SimpleJson.JSONArray();
			Language.AddRange(_Armors_Name, "id12917,id12918,id12919,id12920,id12921,id12922,id12923,id12924,id12925,id12926");

			return _Armors_Name;
		}
	}
}

public class XWatchTower_Dialog {
	public XWatchTower_Dialog() {
	}

	/// <summary>
	/// A format with one number: the distance in leagues.
	/// </summary>
	public string League {
		get {
			return (string)Language.listId["id12916"];
		}
	}
}

public class XAlliance_PlayerIn_ChangeName_Screen {
	public XAlliance_PlayerIn_ChangeName_Screen() {
	}
}

public class XAlliance_PlayerIn_EnlistmentToClan_Screen {
	public XAlliance_PlayerIn_EnlistmentToClan_Screen() {
	}
}

public class XAlliance_PlayerIn_TransferPower_Screen {
	public XAlliance_PlayerIn_TransferPower_Screen() {
	}
}

public class XAnotherAlliance_Information_Dialog {
	public XAnotherAlliance_Information_Dialog() {
	}
}

public class XSetHero {
	public XSetHero() {
	}
}

public class XStronghold_Statistics_Espionage_Screen {
	public XStronghold_Statistics_Espionage_Screen() {
	}
}
