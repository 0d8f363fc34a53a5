/*
 * Supplies three localized text lists for buildings. Each getter returns its cached field if it is
 * non-null. Otherwise it creates an empty JSONArray, stores it, passes it with a fixed
 * comma-separated id string to Language.AddRange, and returns that same instance, so later reads
 * on this object get the same array. All three id strings hold 21 ids.
 */
using SimpleJson;

public class XBuildings_1
{
	private JSONArray _Name;

	private JSONArray _Description_full;

	private JSONArray _Description_short;

	public JSONArray Name
	{
		get
		{
			if (this._Name != null)
			{
				return this._Name;
			}
			// The field is assigned before AddRange runs, and nothing here sets it back to null,
			// so this array is built once per instance and Language is not consulted for it again.
			this._Name = new JSONArray();
			Language.AddRange(this._Name, "id2242,id2261,id2262,id2523,id2524,id2525,id2526,id3081,id3082,id3083,id3084,id3085,id3086,id3087,id3088,id3089,id3090,id3091,id3092,id3093,id3094");
			return this._Name;
		}
	}

	public JSONArray Description_full
	{
		get
		{
			if (this._Description_full != null)
			{
				return this._Description_full;
			}
			this._Description_full = new JSONArray();
			Language.AddRange(this._Description_full, "id877,id878,id879,id880,id881,id882,id883,id884,id885,id886,id887,id888,id889,id890,id891,id1024,id1025,id1026,id1027,id1028,id1029");
			return this._Description_full;
		}
	}

	public JSONArray Description_short
	{
		get
		{
			if (this._Description_short != null)
			{
				return this._Description_short;
			}
			this._Description_short = new JSONArray();
			Language.AddRange(this._Description_short, "id1727,id1728,id1729,id1739,id1740,id1741,id1742,id1743,id1744,id1745,id1746,id1747,id1748,id1839,id1840,id1841,id1842,id1843,id1844,id2021,id2192");
			return this._Description_short;
		}
	}
}
