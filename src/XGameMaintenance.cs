/// <summary>
/// Provides the maintenance screen captions as properties that each read a fixed Language.listId
/// key on every access, with no stored state.
/// </summary>
public class XGameMaintenance
{
	public string GameMaintenanceOver_Text => (string)Language.listId["id11693"];

	public string GameMaintenance_Text => (string)Language.listId["id11691"];

	public string Maintenance => (string)Language.listId["id2085"];

	public string YourGift => (string)Language.listId["id12913"];

	public string ReasonGameMaintenance_Text => (string)Language.listId["id687"];
}
