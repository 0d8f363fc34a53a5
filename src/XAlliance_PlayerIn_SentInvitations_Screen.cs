/// <summary>
/// One text, read from Language.listId and cast to string on each access.
/// </summary>
public class XAlliance_PlayerIn_SentInvitations_Screen {
	public XAlliance_PlayerIn_SentInvitations_Screen() {
	}

	public string Win_Name {
		get {
			return (string)Language.listId["id2149"];
		}
	}
}
