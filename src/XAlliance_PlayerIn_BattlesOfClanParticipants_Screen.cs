/// <summary>
/// Supplies five strings, each getter reading Language.listId at one fixed id key and casting the
/// entry to string on every access, so the instance caches nothing and keeps no state.
/// </summary>
public class XAlliance_PlayerIn_BattlesOfClanParticipants_Screen {
	public string AttackHasBeenUnsuccessful {
		get {
			return (string)Language.listId ["id2100"];
		}
	}

	public string DefenceOfCityHasBeenSuccessful {
		get {
			return (string)Language.listId ["id2101"];
		}
	}

	public string DefenceOfCityHasBeenUnsuccessful {
		get {
			return (string)Language.listId ["id2102"];
		}
	}

	public string AttackHasBeenSuccessful {
		get {
			return (string)Language.listId ["id2099"];
		}
	}

	public string Win_Name {
		get {
			return (string)Language.listId ["id2098"];
		}
	}
}
