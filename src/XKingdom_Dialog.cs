/// <summary>
/// Exposes the kingdom dialog's localized texts as read-only string properties, with no fields, so
/// instances are interchangeable and reads can happen in any order. Each property fetches one key
/// from Language.listId on every read and casts it to string.
/// </summary>
public class XKingdom_Dialog
{
	public string Connected_Win_Name_DataOfKingdom
	{
		get
		{
			// The constructor touches no key, so a key holding a non-string value fails only when
			// its property is read, with InvalidCastException from the cast.
			return (string)Language.listId["id6069"];
		}
	}

	public string Jarls
	{
		get
		{
			return (string)Language.listId["id6074"];
		}
	}

	public string EnterKingdomNumber
	{
		get
		{
			return (string)Language.listId["id1810"];
		}
	}

	public string Connected_Win_Name_NameOfKingdom
	{
		get
		{
			return (string)Language.listId["id4983"];
		}
	}

	public string NumberOfPlayers
	{
		get
		{
			return (string)Language.listId["id4987"];
		}
	}

	public string ClanOfKonung
	{
		get
		{
			return (string)Language.listId["id6073"];
		}
	}

	public string YouEnteredWrongKingdomNumber
	{
		get
		{
			return (string)Language.listId["id1809"];
		}
	}

	public string Kingdomm
	{
		get
		{
			return (string)Language.listId["id6071"];
		}
	}

	public string DateOfFoundation
	{
		get
		{
			return (string)Language.listId["id6072"];
		}
	}

	public string NumberOfKingdom
	{
		get
		{
			return (string)Language.listId["id4985"];
		}
	}

	public string Connected_Win_Name_KingdomSearch
	{
		get
		{
			return (string)Language.listId["id4982"];
		}
	}

	public string AreYouSureYouWantToLeaveClanAndMoveYourTown
	{
		get
		{
			return (string)Language.listId["id6805"];
		}
	}

	public string Konung
	{
		get
		{
			return (string)Language.listId["id4986"];
		}
	}

	public string NumberOfCities
	{
		get
		{
			return (string)Language.listId["id6070"];
		}
	}

	public string Win_Name
	{
		get
		{
			return (string)Language.listId["id4989"];
		}
	}

	/// <summary>
	/// Returns text only; nothing in this class checks an entered kingdom number against any range.
	/// </summary>
	public string EnterNumberOfKingdomFrom1UpTo175
	{
		get
		{
			return (string)Language.listId["id4988"];
		}
	}

	public string KingdomsBtn
	{
		get
		{
			return (string)Language.listId["id12140"];
		}
	}

	public string YouAreLocatedInThisKingdom
	{
		get
		{
			return (string)Language.listId["id4984"];
		}
	}

	/// <summary>
	/// This property and AreYouSureYouWantToLeaveClanAndMoveYourTown read different keys (id6080
	/// and id6805), so the two messages can be changed independently.
	/// </summary>
	public string JarlsWhoAreMembersOfAClanCannotMoveTheirTownsToAnotherKingdom
	{
		get
		{
			return (string)Language.listId["id6080"];
		}
	}
}
