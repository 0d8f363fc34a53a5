/// <summary>
/// Serves localized captions as string properties, each reading one fixed key from Language.listId
/// and casting it to string on every access. There are no fields, no caching and no required call
/// order, so each read reflects the table as it stands at that moment.
/// </summary>
public class XAlliance_PlayerNotIn_Dialog
{
	public string ParameterClanLanguageAllowsYouFindOutMainLanguageOfClan
	{
		get {
			return (string)Language.listId["id2033"];
		}
	}
	public string ClanDescriptionMax50
	{
		get {
			return (string)Language.listId["id2025"];
		}
	}
	public string Opened
	{
		get {
			return (string)Language.listId["id2052"];
		}
	}
	public string Type
	{
		get {
			return (string)Language.listId["id2051"];
		}
	}
	public string SubTab_Outbox
	{
		get {
			return (string)Language.listId["id2056"];
		}
	}
	public string ClanIsFull
	{
		get {
			return (string)Language.listId["id2055"];
		}
	}
	public string Closed
	{
		get {
			return (string)Language.listId["id2053"];
		}
	}
	public string ClanTag
	{
		get {
			return (string)Language.listId["id716"];
		}
	}
	public string Tab_CreateClan
	{
		get {
			return (string)Language.listId["id2039"];
		}
	}
	public string Win_Name
	{
		get {
			return (string)Language.listId["id2047"];
		}
	}
	public string Leader
	{
		get {
			return (string)Language.listId["id2032"];
		}
	}
	public string CreatingClanEmblem
	{
		get {
			return (string)Language.listId["id2027"];
		}
	}
	public string YouCanCreateYourOwnClan
	{
		get {
			return (string)Language.listId["id2048"];
		}
	}
	public string EditEmblem
	{
		get {
			return (string)Language.listId["id2030"];
		}
	}
	/// <summary>
	/// Uses its own key rather than the one read by XAlliance_PlayerIn_Dialog.Power.
	/// </summary>
	public string Power
	{
		get {
			return (string)Language.listId["id2036"];
		}
	}
	/// <summary>
	/// Text only; the tag length is not validated in this class.
	/// </summary>
	public string Tag3To5Symbols
	{
		get {
			return (string)Language.listId["id2043"];
		}
	}
	public string SentWhen
	{
		get {
			return (string)Language.listId["id2061"];
		}
	}
	public string Tab_SearchClans
	{
		get {
			return (string)Language.listId["id2042"];
		}
	}
	public string SentWho
	{
		get {
			return (string)Language.listId["id2062"];
		}
	}
	public string Tongue
	{
		get {
			return (string)Language.listId["id2044"];
		}
	}
	/// <summary>
	/// Has the same name as a property in XAlliance_PlayerIn_Dialog but reads a different key, and
	/// is also distinct from EditEmblem above.
	/// </summary>
	public string EditClanEmblem
	{
		get {
			return (string)Language.listId["id2029"];
		}
	}
	public string Private
	{
		get {
			return (string)Language.listId["id2054"];
		}
	}
	public string GeneratesRandomEmblem
	{
		get {
			return (string)Language.listId["id2031"];
		}
	}
	public string DataClanAreUpdatedEveryHourFoundClan
	{
		get {
			return (string)Language.listId["id2028"];
		}
	}
	/// <summary>
	/// Reads a different key from XAlliance_PlayerIn_Dialog.Participants.
	/// </summary>
	public string Participants
	{
		get {
			return (string)Language.listId["id2035"];
		}
	}
	/// <summary>
	/// ClanNameMax20, ClanName and From3To20Symbols each read their own key; none of them limits
	/// input length here.
	/// </summary>
	public string ClanNameMax20
	{
		get {
			return (string)Language.listId["id2026"];
		}
	}
	public string ClanName
	{
		get {
			return (string)Language.listId["id714"];
		}
	}
	public string Tab_Requests
	{
		get {
			return (string)Language.listId["id2041"];
		}
	}
	public string WithdrawRequest
	{
		get {
			return (string)Language.listId["id2064"];
		}
	}
	public string SubTab_Inbox
	{
		get {
			return (string)Language.listId["id2057"];
		}
	}
	public string ReceivedWhen
	{
		get {
			return (string)Language.listId["id2063"];
		}
	}
	public string From3To20Symbols
	{
		get {
			return (string)Language.listId["id715"];
		}
	}
	public string ChooseClanLanguage
	{
		get {
			return (string)Language.listId["id2024"];
		}
	}
}
