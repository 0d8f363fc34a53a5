/*
 * Builds two lists of item texts from Language on demand. Each getter creates its JSONArray on
 * first read, hands it to Language.AddRange with a fixed comma-separated key list, and returns
 * that same instance on later reads. The two key strings are laid out in blocks of matching size
 * and hold the same number of keys.
 */
using System;
using System.Collections.Generic;
using SimpleJson;
using Math = System.Math;

public class XItems
{
	/// <summary>
	/// Both backing fields stay null until their getter first runs, and null is the only signal
	/// that a list has not been built yet.
	/// </summary>
	private JSONArray _Description_tech;
	private JSONArray _Name;

	public XItems()
	{
	}

	public JSONArray Description_tech
	{
		get
		{
			// After the first read the same array instance is returned, so every caller shares it
			// and a change made by one caller is seen by all the others.
			if (this._Description_tech != null)
			{
				return this._Description_tech;
			}
			// The field is set before AddRange fills it. If AddRange throws, the next read returns
			// this array as it stands instead of building it again.
			this._Description_tech = new JSONArray();
			// The string holds 228 keys. Their order here, not their numeric value, is the only
			// order the code gives, which is why id689 comes last, after id11952.
			Language.AddRange(this._Description_tech, "id290,id291,id292,id293,id294,id295,id296,id297,id298,id299,id300,id301,id302,id303,id304,id305,id306,id307,id308,id309,id310,id311,id312,id313,id314,id315,id316,id317,id318,id319,id320,id321,id322,id323,id324,id325,id326,id327,id328,id329,id330,id331,id332,id333,id334,id335,id336,id337,id338,id339,id340,id341,id342,id343,id344,id345,id346,id347,id348,id349,id350,id351,id352,id353,id354,id355,id356,id357,id358,id359,id360,id361,id362,id363,id364,id365,id366,id367,id368,id369,id370,id371,id372,id373,id374,id375,id376,id377,id378,id379,id380,id381,id382,id383,id384,id385,id2023,id2191,id2519,id2520,id2521,id2522,id3030,id3031,id3032,id3033,id3034,id3035,id3036,id3037,id3038,id3039,id3040,id3041,id3042,id3043,id3044,id3045,id3046,id3047,id3048,id3049,id3050,id3051,id3052,id3053,id3054,id3055,id3056,id3057,id3058,id3059,id3060,id3061,id3062,id3063,id3064,id3065,id3066,id3067,id3068,id3069,id3070,id3071,id3072,id3073,id3074,id3075,id3076,id3077,id3078,id3079,id3080,id1724,id1725,id1726,id1749,id1750,id1751,id1752,id1753,id1754,id1755,id1756,id1757,id1758,id1833,id1834,id1835,id1836,id1837,id1838,id6129,id6130,id7825,id7826,id7827,id7828,id7829,id7830,id8098,id8099,id8100,id8368,id8369,id8370,id8371,id8372,id8373,id11341,id11342,id11343,id11344,id11389,id11390,id11391,id11392,id11393,id11394,id11395,id11396,id11397,id11398,id11399,id11400,id11401,id11402,id11403,id11404,id11405,id11406,id11602,id11603,id11864,id11869,id11870,id11871,id11872,id11942,id11943,id11944,id11945,id11946,id11947,id11948,id11949,id11952,id689");
			return this._Description_tech;
		}
	}

	public JSONArray Name
	{
		get
		{
			if (this._Name != null)
			{
				return this._Name;
			}
			this._Name = new JSONArray();
			// This list also holds 228 keys, ending with id690, and most runs match
			// Description_tech in size. For example, the 96 keys from id34 to id53 and id89 to
			// id164 stand against the 96 keys id290 to id385.
			Language.AddRange(this._Name, "id34,id35,id36,id37,id38,id39,id40,id41,id42,id43,id44,id45,id46,id47,id48,id49,id50,id51,id52,id53,id89,id90,id91,id92,id93,id94,id95,id96,id97,id98,id99,id100,id101,id102,id103,id104,id105,id106,id107,id108,id109,id110,id111,id112,id113,id114,id115,id116,id117,id118,id119,id120,id121,id122,id123,id124,id125,id126,id127,id128,id129,id130,id131,id132,id133,id134,id135,id136,id137,id138,id139,id140,id141,id142,id143,id144,id145,id146,id147,id148,id149,id150,id151,id152,id153,id154,id155,id156,id157,id158,id159,id160,id161,id162,id163,id164,id2022,id2190,id2515,id2516,id2517,id2518,id2979,id2980,id2981,id2982,id2983,id2984,id2985,id2986,id2987,id2988,id2989,id2990,id2991,id2992,id2993,id2994,id2995,id2996,id2997,id2998,id2999,id3000,id3001,id3002,id3003,id3004,id3005,id3006,id3007,id3008,id3009,id3010,id3011,id3012,id3013,id3014,id3015,id3016,id3017,id3018,id3019,id3020,id3021,id3022,id3023,id3024,id3025,id3026,id3027,id3028,id3029,id1721,id1722,id1723,id1759,id1760,id1761,id1762,id1763,id1764,id1765,id1766,id1767,id1768,id1827,id1828,id1829,id1830,id1831,id1832,id6127,id6128,id7819,id7820,id7821,id7822,id7823,id7824,id8095,id8096,id8097,id8362,id8363,id8364,id8365,id8366,id8367,id11337,id11338,id11339,id11340,id11371,id11372,id11373,id11374,id11375,id11376,id11377,id11378,id11379,id11380,id11381,id11382,id11383,id11384,id11385,id11386,id11387,id11388,id11600,id11601,id11863,id11865,id11866,id11867,id11868,id11935,id11936,id11937,id11938,id11939,id11940,id11941,id11950,id11951,id690");
			return this._Name;
		}
	}
}
