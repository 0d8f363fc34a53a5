/// <summary>
/// Supplies captions for the stronghold statistics screen on resource help: fifteen properties
/// covering sent and received totals, their ratios, and the five resource names Food, Wood, Stone,
/// Silver and Metal. Every property looks up its fixed key in Language.listId on each read. No
/// ratio or total is computed here.
/// </summary>
public class XStronghold_Statistics_HelpByResources_Screen
{
	public string ProvidedHelpToClan => (string)Language.listId["id2835"];

	public string SentToOtherPlayers => (string)Language.listId["id2565"];

	public string RequestedHelpOfClan => (string)Language.listId["id2834"];

	public string ReceivedFromOtherPlayers => (string)Language.listId["id2566"];

	public string Metal => (string)Language.listId["id2571"];

	public string Stone => (string)Language.listId["id2569"];

	public string SentResourseAsHelp => (string)Language.listId["id2882"];

	public string RatioOfSentReceivedResources => (string)Language.listId["id2839"];

	public string RatioOfRequestedProvidedHelp => (string)Language.listId["id2836"];

	public string Food => (string)Language.listId["id2567"];

	public string Wood => (string)Language.listId["id2568"];

	public string SentResourcesToAllies => (string)Language.listId["id2837"];

	public string Silver => (string)Language.listId["id2570"];

	public string ReceivedResourseAsHelp => (string)Language.listId["id2883"];

	public string ReceivedResourcesFromAllies => (string)Language.listId["id2838"];
}
