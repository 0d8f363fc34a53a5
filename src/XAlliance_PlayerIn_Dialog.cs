/// <summary>
/// Serves a fixed set of localized captions as read-only properties over the shared Language.listId
/// table. Each string getter looks up its one key and casts the value to string on every read, so
/// it reflects the table's current contents and holds no state of its own. The two array getters
/// work differently. On first read each one creates a SimpleJson.JSONArray, passes it with a
/// comma-separated key list to Language.AddRange and stores it in a private field. After that it
/// returns the same instance without calling AddRange again.
/// </summary>
public class XAlliance_PlayerIn_Dialog
{
	/// <summary>
	/// The lookup runs on each read rather than at construction, so a problem with this key only
	/// shows up when the property is used.
	/// </summary>
	public string WallOfClan
	{
		get {
			return (string)Language.listId["id2081"];
		}
	}
	public string ResourcesBaseClan
	{
		get {
			return (string)Language.listId["id695"];
		}
	}
	public string ChooseTitleForThisJarl
	{
		get {
			return (string)Language.listId["id8234"];
		}
	}
	public string Statistics
	{
		get {
			return (string)Language.listId["id2075"];
		}
	}
	public string MessageToAllClanParticipants
	{
		get {
			return (string)Language.listId["id2078"];
		}
	}
	public string Tab_MyClan
	{
		get {
			return (string)Language.listId["id2066"];
		}
	}
	public string Tab_ListOfClans
	{
		get {
			return (string)Language.listId["id2069"];
		}
	}
	public string ApplicationsForMembership
	{
		get {
			return (string)Language.listId["id2130"];
		}
	}
	public string LeaderOfClan
	{
		get {
			return (string)Language.listId["id2070"];
		}
	}
	public string WithHelpOfItemChangeClanEmblemYouCanChangeYourClanEmblem
	{
		get {
			return (string)Language.listId["id2158"];
		}
	}
	public string TransferPower
	{
		get {
			return (string)Language.listId["id2135"];
		}
	}
	public string ChangeName
	{
		get {
			return (string)Language.listId["id2132"];
		}
	}
	public string MenuOfClan
	{
		get {
			return (string)Language.listId["id2073"];
		}
	}
	public string EnlistmentToClan
	{
		get {
			return (string)Language.listId["id2129"];
		}
	}
	public string DisbandClan
	{
		get {
			return (string)Language.listId["id2136"];
		}
	}
	public string ChangeEmblem
	{
		get {
			return (string)Language.listId["id2133"];
		}
	}
	public string EditClanEmblem
	{
		get {
			return (string)Language.listId["id2157"];
		}
	}
	/// <summary>
	/// Reads a different key from the Power property of XAlliance_PlayerNotIn_Dialog, so swapping
	/// one property for the other changes the text shown.
	/// </summary>
	public string Power
	{
		get {
			return (string)Language.listId["id2071"];
		}
	}
	public string QuitClan
	{
		get {
			return (string)Language.listId["id2079"];
		}
	}
	public string Onslaught
	{
		get {
			return (string)Language.listId["id696"];
		}
	}
	public string ChangeDescription
	{
		get {
			return (string)Language.listId["id2134"];
		}
	}
	public string ClanHelp
	{
		get {
			return (string)Language.listId["id718"];
		}
	}
	public string WriteMessage
	{
		get {
			return (string)Language.listId["id2084"];
		}
	}
	public string HelpOfClanParticipants
	{
		get {
			return (string)Language.listId["id2077"];
		}
	}
	public string Participants
	{
		get {
			return (string)Language.listId["id2072"];
		}
	}
	/// <summary>
	/// Only returns text; no message length is checked anywhere in this class.
	/// </summary>
	public string MaxLengthOfMessage150Symbols
	{
		get {
			return (string)Language.listId["id2920"];
		}
	}
	public string Tab_ClanMembers
	{
		get {
			return (string)Language.listId["id2067"];
		}
	}
	public string SentInvitations
	{
		get {
			return (string)Language.listId["id2131"];
		}
	}
	public string WallWithPosts
	{
		get {
			return (string)Language.listId["id2074"];
		}
	}
	public string Description
	{
		get {
			return (string)Language.listId["id12030"];
		}
	}
	public string Tab_Management
	{
		get {
			return (string)Language.listId["id2068"];
		}
	}
	public string YouHaveToEnterAtLeast2Symbols
	{
		get {
			return (string)Language.listId["id2867"];
		}
	}
	public string ChangingPositions
	{
		get {
			return (string)Language.listId["id8233"];
		}
	}
	public string BattlesOfClanParticipants
	{
		get {
			return (string)Language.listId["id2076"];
		}
	}
	public string NoApplications
	{
		get {
			return (string)Language.listId["id2851"];
		}
	}
	public string ShowMoreClans
	{
		get {
			return (string)Language.listId["id640"];
		}
	}

	/// <summary>
	/// Null until Positions is first read; after that it holds the built array and is never
	/// cleared.
	/// </summary>
	private SimpleJson.JSONArray _Positions = null;
	public SimpleJson.JSONArray Positions
	{
		get {
			// Every later read hands back this same instance, so a caller that modifies the array
			// changes it for all other callers too.
			if(_Positions != null) {
				return _Positions;
			}

			//id2123,id2124,id2125,id2126,id2127,id2128
			_Positions = new SimpleJson.JSONArray();
			// The ids go to AddRange as one comma-separated string of six keys; the comment above
			// copies that string and has to be edited along with it.
			Language.AddRange (_Positions, "id2123,id2124,id2125,id2126,id2127,id2128");
			return _Positions;
		}
	}
	/// <summary>
	/// Cached on its own, independent of _Positions; reading one of the two properties never builds
	/// the other array.
	/// </summary>
	private SimpleJson.JSONArray _Positions_Plural = null;
	public SimpleJson.JSONArray Positions_Plural
	{
		get {
			if(_Positions_Plural != null) {
				return _Positions_Plural;
			}

			//id6078,id6079,id6110,id6111,id6112,id6113
			_Positions_Plural = new SimpleJson.JSONArray();
			// Six ids, the same count as the Positions key list.
			Language.AddRange (_Positions_Plural, "id6078,id6079,id6110,id6111,id6112,id6113");
			return _Positions_Plural;
		}
	}
}
