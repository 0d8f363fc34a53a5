/// <summary>
/// Supplies fourteen strings, each read from Language.listId at a fixed id and cast to string on
/// every access, so the class holds no state.
/// </summary>
public class XMarket_Dialog {
	public string YouSendResourcesToPlayer {
		get {
			return (string)Language.listId ["id1188"];
		}
	}

	public string ToSend {
		get {
			return (string)Language.listId ["id1192"];
		}
	}

	/// <summary>
	/// ForChosenCriteriaNotFoundAnyClanMember (id2917) and NoClanMemberFound (id7723) are separate
	/// keys despite similar names.
	/// </summary>
	public string ForChosenCriteriaNotFoundAnyClanMember {
		get {
			return (string)Language.listId ["id2917"];
		}
	}

	public string ReachedMaxNumberOfTradingCaravansSentAtTheSameTime {
		get {
			return (string)Language.listId ["id2816"];
		}
	}

	public string MarchTime {
		get {
			return (string)Language.listId ["id1189"];
		}
	}

	public string TransferOfResourcesIsOnlyBetweenOneClanParticipantsCurrentlyYouArentInClanButYouCanCreateYourOwnOrJoinExisting {
		get {
			return (string)Language.listId ["id2401"];
		}
	}

	public string TotalSelected {
		get {
			return (string)Language.listId ["id1190"];
		}
	}

	public string ImproveMarketToSendMoreResources {
		get {
			return (string)Language.listId ["id1193"];
		}
	}

	public string Player {
		get {
			return (string)Language.listId ["id2402"];
		}
	}

	public string NoClanMemberFound {
		get {
			return (string)Language.listId ["id7723"];
		}
	}

	public string Tab_Info {
		get {
			return (string)Language.listId ["id1183"];
		}
	}

	/// <summary>
	/// Tax30 only returns the entry for id1191; no tax is computed here, so any figure shown comes
	/// from the stored string itself.
	/// </summary>
	public string Tax30 {
		get {
			return (string)Language.listId ["id1191"];
		}
	}

	public string Tab_ResoursesHelp {
		get {
			return (string)Language.listId ["id1184"];
		}
	}

	public string HelpClanParticipants {
		get {
			return (string)Language.listId ["id2400"];
		}
	}
}
