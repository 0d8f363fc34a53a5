/// <summary>
/// Returns five strings, each looked up in Language.listId by a fixed id from id2905 to id2909 on
/// every get and cast to string. No state is kept.
/// </summary>
public class XStronghold_Statistics_Rating_Screen {
	public XStronghold_Statistics_Rating_Screen() {
	}

	public string Power {
		get {
			return (string)Language.listId["id2905"];
		}
	}

	public string SuccessfullyAttackedCities {
		get {
			return (string)Language.listId["id2908"];
		}
	}

	public string CollectedResources {
		get {
			return (string)Language.listId["id2909"];
		}
	}

	public string RatioOfKillsLossesOfWarriors {
		get {
			return (string)Language.listId["id2907"];
		}
	}

	public string DestroyedForces {
		get {
			return (string)Language.listId["id2906"];
		}
	}
}
