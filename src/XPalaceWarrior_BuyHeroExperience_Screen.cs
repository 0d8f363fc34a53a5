/// <summary>
/// Returns two strings, each read by a fixed id from Language.listId at every get and cast to
/// string.
/// </summary>
public class XPalaceWarrior_BuyHeroExperience_Screen {
	public XPalaceWarrior_BuyHeroExperience_Screen() {
	}

	public string PlayerHas {
		get {
			return (string)Language.listId["id2646"];
		}
	}

	public string Win_Name {
		get {
			return (string)Language.listId["id2645"];
		}
	}
}
