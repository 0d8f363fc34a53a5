/// <summary>
/// Returns two strings from Language.listId by fixed id, cast to string and re-read on every
/// access.
/// </summary>
public class XHelper {
	public string MyJarlToProduceThisActionYouMustFirstFulfillAllAboveRequirements {
		get {
			return (string)Language.listId ["id6006"];
		}
	}

	public string YouAreCurrentlyCompletingThisQuest {
		get {
			return (string)Language.listId ["id11362"];
		}
	}
}
