/// <summary>
/// Provides four strings, each fetched from Language.listId by its own fixed id on every get and
/// cast to string. The class keeps no state.
/// </summary>
public class XJewellery_MoreInformation {
	public XJewellery_MoreInformation() {
	}

	public string ThisSlotOnlyForRunes {
		get {
			return (string)Language.listId["id8208"];
		}
	}

	public string ThisSlotOnlyForStones {
		get {
			return (string)Language.listId["id8207"];
		}
	}

	public string YouCantInlayFewStoneOneType {
		get {
			return (string)Language.listId["id8206"];
		}
	}

	public string YouCantUseStoneWhichTypeHigherThenEquipment {
		get {
			return (string)Language.listId["id8205"];
		}
	}
}
