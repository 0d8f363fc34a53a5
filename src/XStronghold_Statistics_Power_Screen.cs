/// <summary>
/// Returns six strings by fixed Language.listId ids. Researches, Buildings and Hero here read
/// id2573, id2575 and id2576, not the ids behind the same names in XStronghold_Dialog.
/// </summary>
public class XStronghold_Statistics_Power_Screen {
	public string Quests {
		get {
			return (string)Language.listId ["id222"];
		}
	}

	public string TotalPower {
		get {
			return (string)Language.listId ["id2572"];
		}
	}

	public string Researches {
		get {
			return (string)Language.listId ["id2573"];
		}
	}

	public string Forces {
		get {
			return (string)Language.listId ["id2574"];
		}
	}

	public string Hero {
		get {
			return (string)Language.listId ["id2576"];
		}
	}

	public string Buildings {
		get {
			return (string)Language.listId ["id2575"];
		}
	}
}
