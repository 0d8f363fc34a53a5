/*
 * Supplies the city dialog's labels. Each getter looks up a fixed key in Language.listId when read
 * and casts it to string, holding nothing between calls.
 */
using System;
using SimpleJson;
using Math = System.Math;

public class XCity_Dialog
{
	public XCity_Dialog()
	{
	}

	public string Power
	{
		get
		{
			return (string)Language.listId["id1081"];
		}
	}

	public string Construction
	{
		get
		{
			return (string)Language.listId["id2019"];
		}
	}

	/// <summary>
	/// TroopReturns and MarchIsPerformed use the adjacent keys id2371 and id2372.
	/// </summary>
	public string TroopReturns
	{
		get
		{
			return (string)Language.listId["id2371"];
		}
	}

	public string RecoveringWarriors
	{
		get
		{
			return (string)Language.listId["id3136"];
		}
	}

	/// <summary>
	/// Training and Construction read keys id2018 and id2019. The longer progress labels
	/// ConstructingBuilding through TrainingWarriors use the consecutive keys id3132 to id3138, and
	/// FusingGems sits outside that run at id8257.
	/// </summary>
	public string Training
	{
		get
		{
			return (string)Language.listId["id2018"];
		}
	}

	public string Improvement
	{
		get
		{
			return (string)Language.listId["id2337"];
		}
	}

	public string GoldAccount
	{
		get
		{
			return (string)Language.listId["id1079"];
		}
	}

	public string TrainingWarriors
	{
		get
		{
			return (string)Language.listId["id3138"];
		}
	}

	public string MarchIsPerformed
	{
		get
		{
			return (string)Language.listId["id2372"];
		}
	}

	public string OnslaughtStartsIn
	{
		get
		{
			return (string)Language.listId["id6292"];
		}
	}

	public string CreatingItem
	{
		get
		{
			return (string)Language.listId["id3135"];
		}
	}

	public string UpgradingResearch
	{
		get
		{
			return (string)Language.listId["id3137"];
		}
	}

	public string UpgradingBuilding
	{
		get
		{
			return (string)Language.listId["id3133"];
		}
	}

	public string ConstructingBuilding
	{
		get
		{
			return (string)Language.listId["id3132"];
		}
	}

	public string FusingGems
	{
		get
		{
			return (string)Language.listId["id8257"];
		}
	}

	public string DemolishingBuilding
	{
		get
		{
			return (string)Language.listId["id3134"];
		}
	}
}
