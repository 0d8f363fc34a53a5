/*
 * Supplies the mass item use dialog captions, read from Language.listId on every access, plus a
 * cached array of long-tap button labels.
 */
using SimpleJson;

public class XItems_Mass_Use
{
	private JSONArray _longTap_Btns;

	/// <summary>
	/// These getters return the lookup result without an explicit cast, so the table's value must
	/// convert implicitly to string.
	/// </summary>
	public string buyItemCaption => Language.listId["id12134"];

	public string massUseItems => Language.listId["id12131"];

	public string massBuyAndUseItems => Language.listId["id12138"];

	public string amountAndPrice => Language.listId["id12136"];

	public string resultUsing => Language.listId["id12132"];

	public string Buyed => Language.listId["id12477"];

	public string buyAndUseItemCaption => Language.listId["id12137"];

	public string MoreForWeb => Language.listId["id12687"];

	public string Used => Language.listId["id12478"];

	public string useItemCaption => Language.listId["id12130"];

	public string amountItems => Language.listId["id12133"];

	public string massBuyItems => Language.listId["id12135"];

	/// <summary>
	/// Built once on first read from four keys, id12126 through id12129, and then returned as the
	/// same instance.
	/// </summary>
	public SimpleJson.JSONArray longTap_Btns
	{
		get
		{
			if ((JSONNode)_longTap_Btns != (object)null)
			{
				return _longTap_Btns;
			}
			_longTap_Btns = new JSONArray();
			Language.AddRange(_longTap_Btns, "id12126,id12127,id12128,id12129");
			return _longTap_Btns;
		}
	}
}
