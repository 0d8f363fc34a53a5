/// <summary>
/// Returns three captions, each read afresh from Language.listId by its key (id2843, id2845,
/// id2844) and cast to string.
/// </summary>
public class XHelp_Dialog : object
{
	public string CityOfPlayer
	{
		get { return (string) Language.listId["id2843"]; }
	}

	public string Forces
	{
		get { return (string) Language.listId["id2845"]; }
	}

	public string Buildings
	{
		get { return (string) Language.listId["id2844"]; }
	}
}
