/// <summary>
/// Two captions as string properties, each fetched from Language.listId by a fixed key on every
/// read.
/// </summary>
public class XBuildings_Store_Dialog
{
	public string RequirementNotComplete
	{
		get {
			return (string)Language.listId["id873"];
		}
	}
	public string WindowName
	{
		get {
			return (string)Language.listId["id872"];
		}
	}
}
