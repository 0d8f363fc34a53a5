/// <summary>
/// Texts for one menu screen, one per getter. Each read looks up its key in Language.listId again
/// and casts the result to string; nothing is kept between reads.
/// </summary>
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
