/// <summary>
/// Exposes the bank dialog's interface text as read-only string properties, each tied to one fixed
/// key in the shared Language.listId table. Every getter looks the key up again and casts the
/// result to string each time it is read, so nothing is cached and the text always matches what the
/// table holds at the moment of the call. The class has no fields or state of its own, so any
/// instance returns the same text as another. Nothing here validates the keys, so each property
/// depends on its key string being typed exactly.
/// </summary>
public class XBank_Dialog
{
	public string ConnectingToThePaymentServer => (string)Language.listId["id11363"];

	public string Connected_Win_Name_Items => (string)Language.listId["id3455"];

	public string NoBankOffersAreAvailable => (string)Language.listId["id1055"];

	public string ShowAsTable => (string)Language.listId["id824"];

	public string Connected_Win_Name_LucrativeOffer => (string)Language.listId["id5864"];

	public string BestOfferForWiseJarl => (string)Language.listId["id3452"];

	public string OldPrice => (string)Language.listId["id3456"];

	public string BonusGold => (string)Language.listId["id7837"];

	public string Win_Name => (string)Language.listId["id3449"];

	public string Remained => (string)Language.listId["id3451"];

	public string ShowAllItems => (string)Language.listId["id5805"];

	public string Profit => (string)Language.listId["id785"];

	public string VipPoints => (string)Language.listId["id223"];

	public string Power => (string)Language.listId["id224"];

	public string RefreshListForNewOffers_Refresh => (string)Language.listId["id12028"];

	public string ForFree => (string)Language.listId["id3461"];

	public string RefreshListForNewOffers => (string)Language.listId["id8084"];

	public string YouAlsoGet => (string)Language.listId["id12029"];

	public string SpecialBonus => (string)Language.listId["id5804"];

	public string ForYouOnlyJarlN => (string)Language.listId["id5868"];

	public string TakeFree_btn => (string)Language.listId["id1071"];

	public string SpecialOffer => (string)Language.listId["id3450"];

	public string ProfitUpper => (string)Language.listId["id2276"];

	public string ThisOfferOnlyConsistsOfGold => (string)Language.listId["id8161"];

	public string ShowAllInOffer => (string)Language.listId["id786"];

	public string OfferListCanRefreshOver => (string)Language.listId["id8085"];

	public string ShowAsList => (string)Language.listId["id823"];

	public string MoreInfoOnItemBonuses => (string)Language.listId["id11437"];
}
