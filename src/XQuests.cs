/// <summary>
/// Holds two eight-entry lists of quest texts, each built lazily through Language.AddRange and
/// cached, plus one string looked up on every read.
/// </summary>
public class XQuests
{
	private SimpleJson.JSONArray _descriptionQuest;

	private SimpleJson.JSONArray _typeQuest;

	public string TemporaryText_AllQuestsMade
	{
		get
		{
			return (string)Language.listId["id7450"];
		}
	}

	public SimpleJson.JSONArray descriptionQuest
	{
		get
		{
			if (_descriptionQuest != null)
			{
				return _descriptionQuest;
			}
			_descriptionQuest = new SimpleJson.JSONArray();
			// These ids, id679–id686, and typeQuest's id671–id678 are both runs of 8, so their
			// k-th ids correspond.
			Language.AddRange(_descriptionQuest, "id679,id680,id681,id682,id683,id684,id685,id686");
			return _descriptionQuest;
		}
	}

	public SimpleJson.JSONArray typeQuest
	{
		get
		{
			if (_typeQuest != null)
			{
				return _typeQuest;
			}
			_typeQuest = new SimpleJson.JSONArray();
			Language.AddRange(_typeQuest, "id671,id672,id673,id674,id675,id676,id677,id678");
			return _typeQuest;
		}
	}
}
