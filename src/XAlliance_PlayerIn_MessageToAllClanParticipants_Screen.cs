/// <summary>
/// Returns text entries from Language.listId, one fixed key per property, looked up again on every
/// read. Language.initialize must have run first, or every getter throws.
/// </summary>
public class XAlliance_PlayerIn_MessageToAllClanParticipants_Screen
{
	public XAlliance_PlayerIn_MessageToAllClanParticipants_Screen()
	{}
	public string NoMessagesOnWall
	{
		get 
		{
			// Only key in this class outside id2108 to id2113.
			return (string)Language.listId["id11368"];
		}
	}
	public string SendMessageToAllClanParticipants
	{
		get 
		{
			return (string)Language.listId["id2109"];
		}
	}
	public string Win_Name
	{
		get 
		{
			return (string)Language.listId["id2108"];
		}
	}
	public string ToWhom
	{
		get 
		{
			return (string)Language.listId["id2110"];
		}
	}
	public string TextOfMessage
	{
		get 
		{
			return (string)Language.listId["id2112"];
		}
	}
	public string Subject
	{
		get 
		{
			return (string)Language.listId["id2111"];
		}
	}
	public string AllParticipantsOfClan
	{
		get 
		{
			return (string)Language.listId["id2113"];
		}
	}
}
