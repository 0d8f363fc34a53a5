/*
 * Supplies the quest dialog captions, read from Language.listId on each access, and a quest
 * category array that is cached after first use.
 */
using SimpleJson;

public class XQuests_Dialog
{
	private SimpleJson.JSONArray _QuestsCategory;

	public string Connected_Win_Name => (string)Language.listId["id1927"];

	public string Recommended => (string)Language.listId["id1920"];

	public string Done => (string)Language.listId["id1921"];

	public string Win_Name => (string)Language.listId["id1926"];

	public string QuestReward => (string)Language.listId["id1928"];

	public string DoneForOneQuest => (string)Language.listId["id730"];

	/// <summary>
	/// Filled once through Language.AddRange with eight keys, id1091 through id1098; later reads
	/// return that same instance.
	/// </summary>
	public SimpleJson.JSONArray QuestsCategory
	{
		get
		{
			if ((JSONNode)_QuestsCategory != (object)null)
			{
				return _QuestsCategory;
			}
			_QuestsCategory = new JSONArray();
			Language.AddRange(_QuestsCategory, "id1091,id1092,id1093,id1094,id1095,id1096,id1097,id1098");
			return _QuestsCategory;
		}
	}
}
