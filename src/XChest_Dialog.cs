/// <summary>
/// Offers five captions as string properties; every getter reads its own fixed key from
/// Language.listId on each access, with no caching or state.
/// </summary>
public class XChest_Dialog
{
	public string Reward
	{
		get {
			return (string)Language.listId["id1816"];
		}
	}
	public string Win_Name
	{
		get {
			return (string)Language.listId["id1814"];
		}
	}
	public string ChestCanBeOpenedIn
	{
		get {
			return (string)Language.listId["id1815"];
		}
	}
	public string Congratulations
	{
		get {
			return (string)Language.listId["id1163"];
		}
	}
	public string YouFoundHiddenGift
	{
		get {
			return (string)Language.listId["id1164"];
		}
	}
}
