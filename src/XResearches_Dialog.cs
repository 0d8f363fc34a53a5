/*
 * Supplies text for a research dialog. String properties look up one fixed key in Language.listId
 * on every read. Three JSONArray lists are built on first read through Language.AddRange and then
 * cached in private fields. ResearchClassName and ResearchClassDescription each list six ids,
 * while BonusesFromResearches is a separate, longer list. Field declarations sit between
 * properties, which has no effect, since each field starts null and is set only by its own getter.
 */
using SimpleJson;

public class XResearches_Dialog
{
	public string Window_Name
	{
		get
		{
			return (string)Language.listId["id661"];
		}
	}

	public string Tab_Info
	{
		get
		{
			return (string)Language.listId["id662"];
		}
	}

	public string Tab_Research
	{
		get
		{
			return (string)Language.listId["id663"];
		}
	}

	public string Level
	{
		get
		{
			return (string)Language.listId["id951"];
		}
	}

	public string CostOfResearch
	{
		get
		{
			return (string)Language.listId["id916"];
		}
	}

	public string Power
	{
		get
		{
			return (string)Language.listId["id1066"];
		}
	}

	public string Experience
	{
		get
		{
			return (string)Language.listId["id1065"];
		}
	}

	public string RewardForImprove
	{
		get
		{
			return (string)Language.listId["id915"];
		}
	}

	public string Learned
	{
		get
		{
			return (string)Language.listId["id6085"];
		}
	}

	public string Value
	{
		get
		{
			return (string)Language.listId["id1067"];
		}
	}

	public string SkillLevel
	{
		get
		{
			return (string)Language.listId["id914"];
		}
	}

	public string RequirementsForResearch
	{
		get
		{
			return (string)Language.listId["id920"];
		}
	}

	public string Bonuses
	{
		get
		{
			return (string)Language.listId["id215"];
		}
	}

	public string LearnForResources
	{
		get
		{
			return (string)Language.listId["id917"];
		}
	}

	public string SaveOnTimeAndResources
	{
		get
		{
			return (string)Language.listId["id918"];
		}
	}

	/// <summary>
	/// Null until ResearchClassName is first read. Its place among the string properties does not
	/// change when or how it is set.
	/// </summary>
	private JSONArray _ResearchClassName;

	public string LearnedOf
	{
		get
		{
			return (string)Language.listId["id667"];
		}
	}

	public string NOfN
	{
		get
		{
			return (string)Language.listId["id6086"];
		}
	}

	public string YouCantResearchNowAnotherOneIsInProgress
	{
		get
		{
			return (string)Language.listId["id1032"];
		}
	}

	public string ResearchCancel
	{
		get
		{
			return (string)Language.listId["id871"];
		}
	}

	public string YouSureYouWantCancelResearch
	{
		get
		{
			return (string)Language.listId["id922"];
		}
	}

	public string ResearchInProgress
	{
		get
		{
			return (string)Language.listId["id919"];
		}
	}

	public string KnowledgeLearningAllowsYouToSubstantially
	{
		get
		{
			return (string)Language.listId["id12139"];
		}
	}

	public string Research
	{
		get
		{
			return (string)Language.listId["id923"];
		}
	}

	public JSONArray ResearchClassName
	{
		get
		{
			if (this._ResearchClassName != null)
			{
				return this._ResearchClassName;
			}
			this._ResearchClassName = new JSONArray();
			// Positions 0 to 2 pair id664 to id666 with id668 to id670. Position 3, though, holds
			// id1277 here and id1275 in ResearchClassDescription, and position 5 holds id7767
			// against id7766, so the id numbers keep no fixed offset between the two lists.
			Language.AddRange(this._ResearchClassName, "id664,id665,id666,id1277,id1278,id7767");
			return this._ResearchClassName;
		}
	}

	private JSONArray _BonusesFromResearches;

	private JSONArray _ResearchClassDescription;

	public JSONArray BonusesFromResearches
	{
		get
		{
			if (this._BonusesFromResearches != null)
			{
				return this._BonusesFromResearches;
			}
			this._BonusesFromResearches = new JSONArray();
			// 114 ids in five runs: 63 (id3157 to id3219), 12 (id6272 to id6283), 3 (id7922 to
			// id7924), 22 (id7934 to id7955) and 14 (id11921 to id11934). The jumps between runs
			// leave no gap in positions within the string.
			Language.AddRange(this._BonusesFromResearches, "id3157,id3158,id3159,id3160,id3161,id3162,id3163,id3164,id3165,id3166,id3167,id3168,id3169,id3170,id3171,id3172,id3173,id3174,id3175,id3176,id3177,id3178,id3179,id3180,id3181,id3182,id3183,id3184,id3185,id3186,id3187,id3188,id3189,id3190,id3191,id3192,id3193,id3194,id3195,id3196,id3197,id3198,id3199,id3200,id3201,id3202,id3203,id3204,id3205,id3206,id3207,id3208,id3209,id3210,id3211,id3212,id3213,id3214,id3215,id3216,id3217,id3218,id3219,id6272,id6273,id6274,id6275,id6276,id6277,id6278,id6279,id6280,id6281,id6282,id6283,id7922,id7923,id7924,id7934,id7935,id7936,id7937,id7938,id7939,id7940,id7941,id7942,id7943,id7944,id7945,id7946,id7947,id7948,id7949,id7950,id7951,id7952,id7953,id7954,id7955,id11921,id11922,id11923,id11924,id11925,id11926,id11927,id11928,id11929,id11930,id11931,id11932,id11933,id11934");
			return this._BonusesFromResearches;
		}
	}

	public JSONArray ResearchClassDescription
	{
		get
		{
			if (this._ResearchClassDescription != null)
			{
				return this._ResearchClassDescription;
			}
			this._ResearchClassDescription = new JSONArray();
			// Six ids, like ResearchClassName. Once either list is built, it keeps its entries for
			// the life of this instance.
			Language.AddRange(this._ResearchClassDescription, "id668,id669,id670,id1275,id1276,id7766");
			return this._ResearchClassDescription;
		}
	}

	public XResearches_Dialog()
	{
	}
}
