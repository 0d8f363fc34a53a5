/// <summary>
/// Supplies the blacklist dialog captions, each property looking up its own fixed key in
/// Language.listId on every read, with no caching or instance state.
/// </summary>
public class XBlacklist_Dialog
{
	public string PlayerIsBlocked => (string)Language.listId["id2416"];

	public string CommentToContact => (string)Language.listId["id2418"];

	public string ContactsNotFound => (string)Language.listId["id2493"];

	public string BlockedUserWontSendYouLettersAndYouWontSeeHisChatMessages => (string)Language.listId["id2417"];

	public string Win_Name => (string)Language.listId["id1925"];
}
