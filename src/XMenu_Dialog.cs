/// <summary>
/// Serves captions as string properties, each a fresh lookup of one fixed key in Language.listId
/// cast to string. No fields, caching or call order are involved.
/// </summary>
public class XMenu_Dialog
{
	public string ChangeTownName
	{
		get {
			return (string)Language.listId["id973"];
		}
	}
	public string Movement
	{
		get {
			return (string)Language.listId["id1035"];
		}
	}
	public string Bookmarks
	{
		get {
			return (string)Language.listId["id974"];
		}
	}
	public string Navigation
	{
		get {
			return (string)Language.listId["id972"];
		}
	}
	public string Tasks
	{
		get {
			return (string)Language.listId["id1036"];
		}
	}
	public string Workshop
	{
		get {
			return (string)Language.listId["id11487"];
		}
	}
	/// <summary>
	/// Help, FAQ, HowToPlay and AboutGame read four different keys, so each caption can differ.
	/// </summary>
	public string Help
	{
		get {
			return (string)Language.listId["id2414"];
		}
	}
	public string Research
	{
		get {
			return (string)Language.listId["id969"];
		}
	}
	public string Account
	{
		get {
			return (string)Language.listId["id11514"];
		}
	}
	public string Settings
	{
		get {
			return (string)Language.listId["id967"];
		}
	}
	/// <summary>
	/// ChangePlayerName and ChangeTownName read separate keys, id975 and id973.
	/// </summary>
	public string ChangePlayerName
	{
		get {
			return (string)Language.listId["id975"];
		}
	}
	public string RateTheGame
	{
		get {
			return (string)Language.listId["id1039"];
		}
	}
	public string Search
	{
		get {
			return (string)Language.listId["id1042"];
		}
	}
	public string HowToPlay
	{
		get {
			return (string)Language.listId["id1034"];
		}
	}
	/// <summary>
	/// Caption only; it does not touch any Facebook link state.
	/// </summary>
	public string FBConnect
	{
		get {
			return (string)Language.listId["id1038"];
		}
	}
	public string Marches
	{
		get {
			return (string)Language.listId["id968"];
		}
	}
	public string AboutGame
	{
		get {
			return (string)Language.listId["id2413"];
		}
	}
	/// <summary>
	/// PromoCodes, Workshop and Account read five-digit keys, unlike most properties here, but are
	/// looked up in exactly the same way.
	/// </summary>
	public string PromoCodes
	{
		get {
			return (string)Language.listId["id11664"];
		}
	}
	public string Hero
	{
		get {
			return (string)Language.listId["id1041"];
		}
	}
	public string Roulette
	{
		get {
			return (string)Language.listId["id966"];
		}
	}
	public string Blacklist
	{
		get {
			return (string)Language.listId["id1037"];
		}
	}
	public string Rating
	{
		get {
			return (string)Language.listId["id971"];
		}
	}
	public string FAQ
	{
		get {
			return (string)Language.listId["id976"];
		}
	}
	public string News
	{
		get {
			return (string)Language.listId["id965"];
		}
	}
	public string Craft
	{
		get {
			return (string)Language.listId["id964"];
		}
	}
	public string PlayerProfile
	{
		get {
			return (string)Language.listId["id1040"];
		}
	}
}
