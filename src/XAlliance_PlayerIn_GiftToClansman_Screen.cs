/// <summary>
/// Texts for one screen; each getter looks up its key in Language.listId on every read.
/// </summary>
public class XAlliance_PlayerIn_GiftToClansman_Screen {
	public XAlliance_PlayerIn_GiftToClansman_Screen() {
	}

	public string GiftForN {
		get {
			return (string)Language.listId["id218"];
		}
	}

	public string Win_Name {
		get {
			return (string)Language.listId["id217"];
		}
	}
}
