/*
 * Groups the hint texts for nine screens into lazily built arrays, with one private field per
 * group. Each getter checks its own field. On the first read it creates a JSONArray and hands
 * Language.AddRange a comma-separated list of keys, and after that it returns the stored instance.
 * The nine getters share no state, so reading one group never builds another.
 */
using SimpleJson;

public class XHints
{
	private SimpleJson.JSONArray _Hints_Invaders;

	private SimpleJson.JSONArray _Hints_Report;

	private SimpleJson.JSONArray _Hints_CloseMap;

	private SimpleJson.JSONArray _Hints_MapCity;

	private SimpleJson.JSONArray _Hints_GlobalMap;

	private SimpleJson.JSONArray _Hints_Friends;

	private SimpleJson.JSONArray _Hints_WindowsItem;

	private SimpleJson.JSONArray _Hints_KingdomsMap;

	private SimpleJson.JSONArray _Hints_Bank;

	public SimpleJson.JSONArray Hints_Invaders
	{
		get
		{
			// A non-null field marks the group as built. Nothing in the class clears it, so
			// AddRange runs at most once per group per instance.
			if ((JSONNode)_Hints_Invaders != (object)null)
			{
				return _Hints_Invaders;
			}
			_Hints_Invaders = new JSONArray();
			Language.AddRange(_Hints_Invaders, "id12613,id12614");
			return _Hints_Invaders;
		}
	}

	public SimpleJson.JSONArray Hints_Report
	{
		get
		{
			if ((JSONNode)_Hints_Report != (object)null)
			{
				return _Hints_Report;
			}
			_Hints_Report = new JSONArray();
			Language.AddRange(_Hints_Report, "id12120,id12121");
			return _Hints_Report;
		}
	}

	public SimpleJson.JSONArray Hints_CloseMap
	{
		get
		{
			if ((JSONNode)_Hints_CloseMap != (object)null)
			{
				return _Hints_CloseMap;
			}
			_Hints_CloseMap = new JSONArray();
			// Three keys, id12097 through id12099.
			Language.AddRange(_Hints_CloseMap, "id12097,id12098,id12099");
			return _Hints_CloseMap;
		}
	}

	public SimpleJson.JSONArray Hints_MapCity
	{
		get
		{
			if ((JSONNode)_Hints_MapCity != (object)null)
			{
				return _Hints_MapCity;
			}
			_Hints_MapCity = new JSONArray();
			// The largest group: 45 consecutive keys, id12052 through id12096, added in one call.
			Language.AddRange(_Hints_MapCity, "id12052,id12053,id12054,id12055,id12056,id12057,id12058,id12059,id12060,id12061,id12062,id12063,id12064,id12065,id12066,id12067,id12068,id12069,id12070,id12071,id12072,id12073,id12074,id12075,id12076,id12077,id12078,id12079,id12080,id12081,id12082,id12083,id12084,id12085,id12086,id12087,id12088,id12089,id12090,id12091,id12092,id12093,id12094,id12095,id12096");
			return _Hints_MapCity;
		}
	}

	public SimpleJson.JSONArray Hints_GlobalMap
	{
		get
		{
			if ((JSONNode)_Hints_GlobalMap != (object)null)
			{
				return _Hints_GlobalMap;
			}
			_Hints_GlobalMap = new JSONArray();
			// Eleven consecutive keys, id12104 through id12114.
			Language.AddRange(_Hints_GlobalMap, "id12104,id12105,id12106,id12107,id12108,id12109,id12110,id12111,id12112,id12113,id12114");
			return _Hints_GlobalMap;
		}
	}

	public SimpleJson.JSONArray Hints_Friends
	{
		get
		{
			if ((JSONNode)_Hints_Friends != (object)null)
			{
				return _Hints_Friends;
			}
			_Hints_Friends = new JSONArray();
			Language.AddRange(_Hints_Friends, "id12589,id12590");
			return _Hints_Friends;
		}
	}

	public SimpleJson.JSONArray Hints_WindowsItem
	{
		get
		{
			if ((JSONNode)_Hints_WindowsItem != (object)null)
			{
				return _Hints_WindowsItem;
			}
			_Hints_WindowsItem = new JSONArray();
			Language.AddRange(_Hints_WindowsItem, "id12115,id12116");
			return _Hints_WindowsItem;
		}
	}

	public SimpleJson.JSONArray Hints_KingdomsMap
	{
		get
		{
			if ((JSONNode)_Hints_KingdomsMap != (object)null)
			{
				return _Hints_KingdomsMap;
			}
			_Hints_KingdomsMap = new JSONArray();
			Language.AddRange(_Hints_KingdomsMap, "id12117,id12118,id12119");
			return _Hints_KingdomsMap;
		}
	}

	public SimpleJson.JSONArray Hints_Bank
	{
		get
		{
			if ((JSONNode)_Hints_Bank != (object)null)
			{
				return _Hints_Bank;
			}
			_Hints_Bank = new JSONArray();
			// Four keys, id12100 through id12103. They fall numerically between the close-map and
			// global-map ranges but form a separate array.
			Language.AddRange(_Hints_Bank, "id12100,id12101,id12102,id12103");
			return _Hints_Bank;
		}
	}
}
