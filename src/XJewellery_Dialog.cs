/// <summary>
/// Serves localized captions and two caption lists, all drawn from Language.listId. Each string
/// property does a fresh keyed lookup and cast on every read, so it carries no state. StoneName and
/// StoneClassType are built lazily. On the first read each one creates a SimpleJson.JSONArray,
/// passes it with a comma-separated key list to Language.AddRange and caches it in a private field.
/// Later reads return that cached instance, so the two lists are filled at most once per object,
/// while the strings are looked up again on every read.
/// </summary>
public class XJewellery_Dialog
{
	public string ResultStoneCombine
	{
		get {
			return (string)Language.listId["id8175"];
		}
	}
	public string CombineStoneForUpgradeClass
	{
		get {
			return (string)Language.listId["id8173"];
		}
	}
	public string GemOrRune
	{
		get {
			return (string)Language.listId["id12050"];
		}
	}
	public string RuneInlay
	{
		get {
			return (string)Language.listId["id8214"];
		}
	}
	public string MaxStoneClass
	{
		get {
			return (string)Language.listId["id8195"];
		}
	}
	/// <summary>
	/// Despite the name this is only a caption lookup; it tests nothing for emptiness.
	/// </summary>
	public string Empty
	{
		get {
			return (string)Language.listId["id8196"];
		}
	}
	public string AttackInvadersOnWorldMap
	{
		get {
			return (string)Language.listId["id8301"];
		}
	}
	public string EquipmentBonus
	{
		get {
			return (string)Language.listId["id8200"];
		}
	}
	public string StoneInfoBonusStone
	{
		get {
			return (string)Language.listId["id8186"];
		}
	}
	public string Dismantle
	{
		get {
			return (string)Language.listId["id12644"];
		}
	}
	public string StoneInfoCaption
	{
		get {
			return (string)Language.listId["id8182"];
		}
	}
	public string DismantleEquipment
	{
		get {
			return (string)Language.listId["id8202"];
		}
	}
	public string Class
	{
		get {
			return (string)Language.listId["id12051"];
		}
	}
	public string CrushGem
	{
		get {
			return (string)Language.listId["id8289"];
		}
	}
	/// <summary>
	/// Only text; no class comparison between items is made here.
	/// </summary>
	public string ClassDiamondKnifeLowerThanGemClass
	{
		get {
			return (string)Language.listId["id8293"];
		}
	}
	public string TabInlay_Text
	{
		get {
			return (string)Language.listId["id8191"];
		}
	}
	public string RemoveGem
	{
		get {
			return (string)Language.listId["id8288"];
		}
	}
	public string AmountStoneSlot
	{
		get {
			return (string)Language.listId["id8194"];
		}
	}
	/// <summary>
	/// YouCanGetStoneText1, 2 and 3 read the consecutive keys id8183 to id8185, but they are
	/// declared out of order, with Text1 further down.
	/// </summary>
	public string YouCanGetStoneText2
	{
		get {
			return (string)Language.listId["id8184"];
		}
	}
	public string YouCanGetStoneText3
	{
		get {
			return (string)Language.listId["id8185"];
		}
	}
	public string YouHaveForJewelly
	{
		get {
			return (string)Language.listId["id8292"];
		}
	}
	public string StoneForUpgrade
	{
		get {
			return (string)Language.listId["id8174"];
		}
	}
	public string YouDontHaveAnyGems
	{
		get {
			return (string)Language.listId["id8260"];
		}
	}
	/// <summary>
	/// BtnRemove and BtnInsert read the neighbouring keys id8199 and id8198 and are two separate
	/// properties.
	/// </summary>
	public string BtnRemove
	{
		get {
			return (string)Language.listId["id8199"];
		}
	}
	public string YouCanGetStoneText1
	{
		get {
			return (string)Language.listId["id8183"];
		}
	}
	public string GetStones
	{
		get {
			return (string)Language.listId["id8201"];
		}
	}
	public string PlayerHas
	{
		get {
			return (string)Language.listId["id8192"];
		}
	}
	public string NotAvailable
	{
		get {
			return (string)Language.listId["id8197"];
		}
	}
	public string BtnInsert
	{
		get {
			return (string)Language.listId["id8198"];
		}
	}
	public string CannotUpgradeStoneMaxLevel
	{
		get {
			return (string)Language.listId["id8176"];
		}
	}
	/// <summary>
	/// This _Question variant reads id12124, while
	/// IfYouInterruptProcessFusingGemsRunesYouLostSilver further down reads id12049; choose between
	/// them by key, not by the shared stem.
	/// </summary>
	public string IfYouInterruptProcessFusingGemsRunesYouLostSilver_Question
	{
		get {
			return (string)Language.listId["id12124"];
		}
	}
	public string JewelleryTab_Info
	{
		get {
			return (string)Language.listId["id8212"];
		}
	}
	public string ForGetStoneYouMustHaveLevelBuilding
	{
		get {
			return (string)Language.listId["id8180"];
		}
	}
	public string YouCannotImproveLegendaryGemsOrRunes
	{
		get {
			return (string)Language.listId["id12048"];
		}
	}
	public string ProcessCombineGems
	{
		get {
			return (string)Language.listId["id8187"];
		}
	}
	public string NotEnoughStoneForUpgrade
	{
		get {
			return (string)Language.listId["id8177"];
		}
	}
	public string IfYouInterruptProcessFusingGemsRunesYouLostSilver
	{
		get {
			return (string)Language.listId["id12049"];
		}
	}
	public string AllowsClearSlotFree
	{
		get {
			return (string)Language.listId["id8290"];
		}
	}
	public string Jewellis
	{
		get {
			return (string)Language.listId["id11976"];
		}
	}
	/// <summary>
	/// TabName_Cache, TabName_Inlay and TabName_Combine each read a separate key.
	/// </summary>
	public string TabName_Cache
	{
		get {
			return (string)Language.listId["id8259"];
		}
	}
	public string MaxStoneClassInlay
	{
		get {
			return (string)Language.listId["id8213"];
		}
	}
	public string StoneInlaySpeed
	{
		get {
			return (string)Language.listId["id8215"];
		}
	}
	public string TabName_Inlay
	{
		get {
			return (string)Language.listId["id8190"];
		}
	}
	public string TabName_Combine
	{
		get {
			return (string)Language.listId["id8172"];
		}
	}

	/// <summary>
	/// Null until StoneName is first read; once set it is never reset.
	/// </summary>
	private SimpleJson.JSONArray _StoneName = null;
	public SimpleJson.JSONArray StoneName
	{
		get {
			// A non-null cache skips the whole build, and the field is assigned before AddRange is
			// called, so AddRange runs at most once per instance.
			if(_StoneName != null) {
				return _StoneName;
			}

			//id8263,id8264,id8265,id8266,id8267,id8268,id8269,id8270,id8271,id8272,id8273,id8274,id8275,id8276,id8277,id8278,id8279,id8280,id8281,id10871,id10872,id10873,id10874,id10875,id10876,id10877,id10878,id10879,id10880,id10881,id10882,id10883,id10884,id10885,id10886,id10887,id10888,id10889,id10890,id10891,id10892,id10893,id10894,id10895,id10896,id10897,id10898,id10899,id10900,id10901,id10902,id10903,id10904,id10905,id10906,id10907,id10908,id10909,id10910,id10911,id10912,id10913,id10914,id10915,id10916,id10917,id10918,id10919,id10920,id10921,id10922,id10923,id10924,id10925,id10926,id10927,id10928,id10929,id10930,id10931,id10932,id10933,id10934,id10935,id10936,id10937,id10938,id10939,id10940,id10941,id10942,id10943,id10944,id10945,id10946,id10947,id10948,id10949,id10950,id10951,id10952,id10953,id10954,id10955,id10956,id10957,id10958,id10959,id10960,id10961,id10962,id10963,id10964,id10965,id10966,id10967,id10968,id10969,id10970,id10971,id10972,id10973,id10974,id10975,id10976,id10977,id10978,id10979,id10980,id10981,id10982,id10983,id10984,id10985,id10986,id10987,id10988,id10989,id10990,id10991,id10992,id10993,id10994,id10995,id10996,id10997,id10998,id10999,id11000,id11001,id11002,id11003,id11004,id11005,id11006,id11007,id11008,id11009,id11010,id11011,id11012,id11013,id11014,id11015,id11016,id11017,id11018,id11019,id11020,id11021,id11022,id11023,id11024,id11025,id11026,id11027,id11028,id11029,id11030,id11031,id11032,id11033,id11034,id11035,id11036,id11037,id11038,id11039,id11040,id11041,id11042,id11043,id11044,id11045,id11046,id11047,id11048,id11049,id11050,id11051,id11052
			_StoneName = new SimpleJson.JSONArray();
			// The key string holds 201 ids in two consecutive runs: 19 from id8263 to id8281 (8281
			// − 8263 + 1 = 19), then 182 from id10871 to id11052 (11052 − 10871 + 1 = 182). The
			// comment above duplicates this string and must change with it.
			Language.AddRange (_StoneName, "id8263,id8264,id8265,id8266,id8267,id8268,id8269,id8270,id8271,id8272,id8273,id8274,id8275,id8276,id8277,id8278,id8279,id8280,id8281,id10871,id10872,id10873,id10874,id10875,id10876,id10877,id10878,id10879,id10880,id10881,id10882,id10883,id10884,id10885,id10886,id10887,id10888,id10889,id10890,id10891,id10892,id10893,id10894,id10895,id10896,id10897,id10898,id10899,id10900,id10901,id10902,id10903,id10904,id10905,id10906,id10907,id10908,id10909,id10910,id10911,id10912,id10913,id10914,id10915,id10916,id10917,id10918,id10919,id10920,id10921,id10922,id10923,id10924,id10925,id10926,id10927,id10928,id10929,id10930,id10931,id10932,id10933,id10934,id10935,id10936,id10937,id10938,id10939,id10940,id10941,id10942,id10943,id10944,id10945,id10946,id10947,id10948,id10949,id10950,id10951,id10952,id10953,id10954,id10955,id10956,id10957,id10958,id10959,id10960,id10961,id10962,id10963,id10964,id10965,id10966,id10967,id10968,id10969,id10970,id10971,id10972,id10973,id10974,id10975,id10976,id10977,id10978,id10979,id10980,id10981,id10982,id10983,id10984,id10985,id10986,id10987,id10988,id10989,id10990,id10991,id10992,id10993,id10994,id10995,id10996,id10997,id10998,id10999,id11000,id11001,id11002,id11003,id11004,id11005,id11006,id11007,id11008,id11009,id11010,id11011,id11012,id11013,id11014,id11015,id11016,id11017,id11018,id11019,id11020,id11021,id11022,id11023,id11024,id11025,id11026,id11027,id11028,id11029,id11030,id11031,id11032,id11033,id11034,id11035,id11036,id11037,id11038,id11039,id11040,id11041,id11042,id11043,id11044,id11045,id11046,id11047,id11048,id11049,id11050,id11051,id11052");
			return _StoneName;
		}
	}

	/// <summary>
	/// Cached the same way as _StoneName but independently; reading StoneName does not build this
	/// list.
	/// </summary>
	private SimpleJson.JSONArray _StoneClassType = null;
	public SimpleJson.JSONArray StoneClassType
	{
		get {
			if(_StoneClassType != null) {
				return _StoneClassType;
			}

			//id11345,id11346,id11347,id11348,id11349,id11350,id11351
			_StoneClassType = new SimpleJson.JSONArray();
			// Seven consecutive ids, id11345 to id11351, passed as one comma-separated string.
			Language.AddRange (_StoneClassType, "id11345,id11346,id11347,id11348,id11349,id11350,id11351");
			return _StoneClassType;
		}
	}
}
