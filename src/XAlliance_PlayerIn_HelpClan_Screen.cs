/// <summary>
/// Supplies the captions for the clan-help screen as read-only properties. Each property looks up
/// one key in the shared Language.listId table when it is read and casts the result to string, so
/// the text is whatever that table holds at that moment. Nothing is stored in the instance, so the
/// properties share no state and can be read in any order.
/// </summary>
public class XAlliance_PlayerIn_HelpClan_Screen
{
	public string HelpParticipantsInYourClanTheHigherLevelOfPalaceTheMoreHelpYouCanGet
	{
		get
		{
			// The cast assumes the stored value is a string; any other type throws
			// InvalidCastException when the property is read, while a null entry comes back as
			// null.
			return (string)Language.listId["id2107"];
		}
	}

	public string RunningProcessesAtMomentNo
	{
		get
		{
			return (string)Language.listId["id11567"];
		}
	}

	public string TodayYouEarnedMaximumPointsAbilityGetPointsWillBeAvailableThrough
	{
		get
		{
			return (string)Language.listId["id5882"];
		}
	}

	public string LoyaltyPoints
	{
		get
		{
			return (string)Language.listId["id2105"];
		}
	}

	public string HelpMeConstructBuildingOfLevel
	{
		get
		{
			return (string)Language.listId["id2106"];
		}
	}

	public string Building
	{
		get
		{
			return (string)Language.listId["id6005"];
		}
	}

	public string PointsTodayEarned
	{
		get
		{
			return (string)Language.listId["id901"];
		}
	}

	public string Tab_YourRequests
	{
		get
		{
			return (string)Language.listId["id11593"];
		}
	}

	public string Tab_ReceivedRequests
	{
		get
		{
			return (string)Language.listId["id11592"];
		}
	}

	public string Loyalty
	{
		get
		{
			return (string)Language.listId["id2976"];
		}
	}

	public string Prowess
	{
		get
		{
			return (string)Language.listId["id5807"];
		}
	}

	public string RequestsForAssistanceNo
	{
		get
		{
			return (string)Language.listId["id5883"];
		}
	}

	public string Win_Name
	{
		get
		{
			return (string)Language.listId["id2103"];
		}
	}

	public string HelpMeFasterUpgradeNNToNLevel
	{
		get
		{
			return (string)Language.listId["id225"];
		}
	}

	public string Knowledge
	{
		get
		{
			return (string)Language.listId["id6004"];
		}
	}

	public string HereYouCanAskYourClansmenHelp_Text
	{
		get
		{
			return (string)Language.listId["id11594"];
		}
	}

	public string YouHaventRequestedHelp
	{
		get
		{
			return (string)Language.listId["id11595"];
		}
	}

	/// <summary>
	/// The constructor sets nothing, so every instance returns the same texts as any other.
	/// </summary>
	public XAlliance_PlayerIn_HelpClan_Screen()
	{
	}
}
