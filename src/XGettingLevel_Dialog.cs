/// <summary>
/// Returns five strings. Each is read from Language.listId by a fixed id and cast to string at
/// every get, and nothing is stored in the instance.
/// </summary>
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
