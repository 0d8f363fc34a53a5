/// <summary>
/// Holds three id lists. Each list is turned into a SimpleJson.JSONArray by Language.AddRange on
/// the first read of its property and kept in a field, so later reads on the same instance return
/// that same array. Every instance builds and caches its own arrays, and each property is
/// independent of the other two.
/// </summary>
public class XUnits_2 {
	public XUnits_2() {
	}

	SimpleJson.JSONArray _Name;

	public SimpleJson.JSONArray Name {
		get {
			if (_Name != null) {
				return _Name;
			}

			_Name = new SimpleJson.JSONArray();
			// 31 ids as one comma-separated string, id410 through id440 in order.
			Language.AddRange(_Name, "id410,id411,id412,id413,id414,id415,id416,id417,id418,id419,id420,id421,id422,id423,id424,id425,id426,id427,id428,id429,id430,id431,id432,id433,id434,id435,id436,id437,id438,id439,id440");

			return _Name;
		}
	}

	SimpleJson.JSONArray _Description_full;

	public SimpleJson.JSONArray Description_full {
		get {
			if (_Description_full != null) {
				return _Description_full;
			}

			_Description_full = new SimpleJson.JSONArray();
			// Also 31 ids, but not one run: id472 through id499 (28 ids), then id874, id875 and
			// id876.
			Language.AddRange(_Description_full, "id472,id473,id474,id475,id476,id477,id478,id479,id480,id481,id482,id483,id484,id485,id486,id487,id488,id489,id490,id491,id492,id493,id494,id495,id496,id497,id498,id499,id874,id875,id876");

			return _Description_full;
		}
	}

	SimpleJson.JSONArray _Description_short;

	public SimpleJson.JSONArray Description_short {
		get {
			if (_Description_short != null) {
				return _Description_short;
			}

			_Description_short = new SimpleJson.JSONArray();
			// 31 ids, id441 through id471. This run sits between the Name ids and the first
			// Description_full ids.
			Language.AddRange(_Description_short, "id441,id442,id443,id444,id445,id446,id447,id448,id449,id450,id451,id452,id453,id454,id455,id456,id457,id458,id459,id460,id461,id462,id463,id464,id465,id466,id467,id468,id469,id470,id471");

			return _Description_short;
		}
	}
}
