/// <summary>
/// Supplies the storage dialog captions for its info and storage tabs as ten properties. Each read
/// performs a fresh Language.listId lookup and cast, and the class holds no state, so any instance
/// returns the same text.
/// </summary>
public class XStorage_Dialog
{
	public string ChooseUnitTypeAndAmountToTransferOrJustDragIt => (string)Language.listId["id1176"];

	public string ForcesInStorage => (string)Language.listId["id1168"];

	public string NotEnoughPlace => (string)Language.listId["id1180"];

	public string Tab_Storage => (string)Language.listId["id1166"];

	public string Tab_Info => (string)Language.listId["id1165"];

	public string Storage => (string)Language.listId["id1178"];

	public string StorageCapacity => (string)Language.listId["id1169"];

	public string ReturnAll => (string)Language.listId["id1175"];

	public string HideInStorage => (string)Language.listId["id1177"];

	public string ForcesInTheCity => (string)Language.listId["id1167"];
}
