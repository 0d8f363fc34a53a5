/// <summary>
/// Provides seventeen strings, each read from Language.listId at a fixed id and cast to string on
/// every access, plus one lazily built array. Task_Types creates its JSONArray on first read,
/// passes it to Language.AddRange with seven ids, caches it in a private field and returns that
/// same object afterward.
/// </summary>
public class XTasks_Dialog {
	public string Tab_VIP {
		get {
			return (string)Language.listId ["id1148"];
		}
	}

	public string TimeLeftTillUpdateTaskList {
		get {
			return (string)Language.listId ["id1151"];
		}
	}

	public string Tab_Regular {
		get {
			return (string)Language.listId ["id1150"];
		}
	}

	public string Performed {
		get {
			return (string)Language.listId ["id1152"];
		}
	}

	public string YouCanRefreshListOfAvailableTasksUsingItemN {
		get {
			return (string)Language.listId ["id7504"];
		}
	}

	/// <summary>
	/// The _New variant reads id12645, while the plain
	/// AllTasksOfThisTypeAreDoneNewTasksWillBeAvailableIn reads id2581; they are separate entries.
	/// </summary>
	public string AllTasksOfThisTypeAreDoneNewTasksWillBeAvailableIn_New {
		get {
			return (string)Language.listId ["id12645"];
		}
	}

	/// <summary>
	/// This getter reads id1161; its neighbour ToPerformThisTaskYouHaveToBuyVIP reads id1162.
	/// </summary>
	public string ToPerformThisTaskYouNeedAllianceJoinOneOrCreate {
		get {
			return (string)Language.listId ["id1161"];
		}
	}

	public string Tab_Alliance {
		get {
			return (string)Language.listId ["id1149"];
		}
	}

	public string AllTasksOfThisTypeAreDoneNewTasksWillBeAvailableIn {
		get {
			return (string)Language.listId ["id2581"];
		}
	}

	public string DifficultyTask {
		get {
			return (string)Language.listId ["id2583"];
		}
	}

	public string Type {
		get {
			return (string)Language.listId ["id2579"];
		}
	}

	public string ToPerformThisTaskYouHaveToBuyVIP {
		get {
			return (string)Language.listId ["id1162"];
		}
	}

	public string TaskIsDone {
		get {
			return (string)Language.listId ["id2584"];
		}
	}

	public string Reward {
		get {
			return (string)Language.listId ["id1159"];
		}
	}

	public string Time {
		get {
			return (string)Language.listId ["id2580"];
		}
	}

	public string NoAvailableTasks {
		get {
			return (string)Language.listId ["id2087"];
		}
	}

	public string Win_Name {
		get {
			return (string)Language.listId ["id1147"];
		}
	}

	private SimpleJson.JSONArray _Task_Types;

	public SimpleJson.JSONArray Task_Types {
		get {
			if (_Task_Types != null) {
				return _Task_Types;
			}
			_Task_Types = new SimpleJson.JSONArray ();
			// Six ids run consecutively from id1153 to id1158, and the seventh, id2274, comes from
			// another range. The order in this string, not numeric order, is what AddRange
			// receives.
			Language.AddRange (_Task_Types, "id1153,id1154,id1155,id1156,id1157,id1158,id2274");
			return _Task_Types;
		}
	}
}
