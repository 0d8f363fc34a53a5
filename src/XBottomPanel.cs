/// <summary>
/// Supplies text for eight labels: each property looks up its own fixed id in Language.listId and
/// casts the result to string on every read. Nothing is cached, so each read sees the table as it
/// is at that moment.
/// </summary>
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
