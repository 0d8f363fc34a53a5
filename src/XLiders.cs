/*
 * Supplies leader texts: one plain string looked up on every read, and seven lists built from
 * Language on first read and then reused. Names, short descriptions and descriptions each come in
 * _1 and _2 sets of three keys, and Bonuses holds eleven.
 */
using System;
using System.Collections.Generic;
using SimpleJson;
using Math = System.Math;

public class XLiders
{
	/// <summary>
	/// Each field is null until its getter first builds the array. No code here sets it back to
	/// null, so it is filled once per instance.
	/// </summary>
	private JSONArray _Description_2;
	private JSONArray _ShortDescription_2;
	private JSONArray _Names_1;
	private JSONArray _Description_1;
	private JSONArray _ShortDescription_1;
	private JSONArray _Bonuses;
	private JSONArray _Names_2;

	public XLiders()
	{
	}

	public string LeadersBonus
	{
		get
		{
			// LeadersBonus reads id784, next to the id783 read by
			// XPalaceWarrior_ChangeHeroAppearance_Screen.LiderBonus; they are separate entries.
			return (string)Language.listId["id784"];
		}
	}

	public JSONArray Description_2
	{
		get
		{
			if (this._Description_2 != null)
			{
				return this._Description_2;
			}
			this._Description_2 = new JSONArray();
			Language.AddRange(this._Description_2, "id780,id781,id782");
			return this._Description_2;
		}
	}

	public JSONArray ShortDescription_2
	{
		get
		{
			if (this._ShortDescription_2 != null)
			{
				return this._ShortDescription_2;
			}
			this._ShortDescription_2 = new JSONArray();
			Language.AddRange(this._ShortDescription_2, "id774,id775,id776");
			return this._ShortDescription_2;
		}
	}

	public JSONArray Names_1
	{
		get
		{
			if (this._Names_1 != null)
			{
				return this._Names_1;
			}
			this._Names_1 = new JSONArray();
			// The six three-key lists use consecutive keys from id765 to id782 in the order
			// Names_1, Names_2, ShortDescription_1, ShortDescription_2, Description_1,
			// Description_2. That order differs from the order the properties are declared in.
			Language.AddRange(this._Names_1, "id765,id766,id767");
			return this._Names_1;
		}
	}

	public JSONArray Description_1
	{
		get
		{
			if (this._Description_1 != null)
			{
				return this._Description_1;
			}
			this._Description_1 = new JSONArray();
			Language.AddRange(this._Description_1, "id777,id778,id779");
			return this._Description_1;
		}
	}

	public JSONArray ShortDescription_1
	{
		get
		{
			if (this._ShortDescription_1 != null)
			{
				return this._ShortDescription_1;
			}
			this._ShortDescription_1 = new JSONArray();
			Language.AddRange(this._ShortDescription_1, "id771,id772,id773");
			return this._ShortDescription_1;
		}
	}

	public JSONArray Bonuses
	{
		get
		{
			if (this._Bonuses != null)
			{
				return this._Bonuses;
			}
			this._Bonuses = new JSONArray();
			// Bonuses takes the eleven keys id754 to id764, the run just before the name keys.
			Language.AddRange(this._Bonuses, "id754,id755,id756,id757,id758,id759,id760,id761,id762,id763,id764");
			return this._Bonuses;
		}
	}

	public JSONArray Names_2
	{
		get
		{
			if (this._Names_2 != null)
			{
				return this._Names_2;
			}
			this._Names_2 = new JSONArray();
			Language.AddRange(this._Names_2, "id768,id769,id770");
			return this._Names_2;
		}
	}
}
