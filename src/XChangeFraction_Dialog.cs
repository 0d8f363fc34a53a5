/// <summary>
/// Returns four strings, each read from Language.listId at a fixed id and cast to string on every
/// access; the instance holds no state.
/// </summary>
public class XChangeFraction_Dialog {
	public string YouChooseFractionYouCanRechoose {
		get {
			return (string)Language.listId ["id738"];
		}
	}

	public string WinCaptionChoose {
		get {
			return (string)Language.listId ["id736"];
		}
	}

	public string WinCaption {
		get {
			return (string)Language.listId ["id12908"];
		}
	}

	public string Description {
		get {
			return (string)Language.listId ["id12909"];
		}
	}
}
