/// <summary>
/// Provides twelve strings, each fetched from Language.listId by a fixed id key and cast to string
/// anew on every read. The class keeps no state, so a change to the table shows up on the next
/// access.
/// </summary>
public class XChat_Dialog {
	public string Tab_All {
		get {
			return (string)Language.listId ["id1077"];
		}
	}

	public string Tab_Chief {
		get {
			return (string)Language.listId ["id11556"];
		}
	}

	/// <summary>
	/// Tab_Alliance and Alliance read different ids, id1076 and id2497, so they are separate
	/// entries and cannot stand in for each other.
	/// </summary>
	public string Tab_Alliance {
		get {
			return (string)Language.listId ["id1076"];
		}
	}

	public string ThisChatIsForAllianceMembersCreateOneOrJoinTheExisting {
		get {
			return (string)Language.listId ["id1078"];
		}
	}

	public string CopyName {
		get {
			return (string)Language.listId ["id2498"];
		}
	}

	public string Alliance {
		get {
			return (string)Language.listId ["id2497"];
		}
	}

	public string SendMessage {
		get {
			return (string)Language.listId ["id2499"];
		}
	}

	public string Connected_Win_Name {
		get {
			return (string)Language.listId ["id2496"];
		}
	}

	public string ToBlackList {
		get {
			return (string)Language.listId ["id2500"];
		}
	}

	public string Win_Name {
		get {
			return (string)Language.listId ["id1048"];
		}
	}

	public string Tab_MyKingdom {
		get {
			return (string)Language.listId ["id11658"];
		}
	}

	public string Tab_EnemyKingdom {
		get {
			return (string)Language.listId ["id11659"];
		}
	}
}
