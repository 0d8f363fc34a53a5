/*
 * Provides the labels for an attack dialog. Every property reads its key from Language.listId on
 * each access and casts it to string, so the class keeps no state and any instance serves.
 */
using System;
using SimpleJson;
using Math = System.Math;

public class XAttack_Dialog
{
	public XAttack_Dialog()
	{
	}

	public string ArmyLedByHeroReceivesAdditionalBonuses
	{
		get
		{
			return (string)Language.listId["id1303"];
		}
	}

	public string FormationOfTroop
	{
		get
		{
			return (string)Language.listId["id2317"];
		}
	}

	/// <summary>
	/// LevelOfHero, TroopLedByHeroGetsAdditionalBonusesToCharacteristics, Troop, Number and
	/// YourHeroIsOnMarchAndCantLeadThisTroop use keys id2741 to id2745. Those keys are apart from
	/// the id1301 to id1306 run behind Win_Name, Level, Amount, Capacity and the other march text,
	/// so similar labels can be reworded separately.
	/// </summary>
	public string LevelOfHero
	{
		get
		{
			return (string)Language.listId["id2741"];
		}
	}

	public string Amount
	{
		get
		{
			return (string)Language.listId["id1304"];
		}
	}

	public string Win_Name_Espionage
	{
		get
		{
			return (string)Language.listId["id7538"];
		}
	}

	public string YourHeroIsOnTheMarch
	{
		get
		{
			return (string)Language.listId["id1306"];
		}
	}

	public string Level
	{
		get
		{
			return (string)Language.listId["id1302"];
		}
	}

	public string HeroOrFantomNotInTown
	{
		get
		{
			return (string)Language.listId["id8091"];
		}
	}

	public string FantomItemActivated
	{
		get
		{
			return (string)Language.listId["id8092"];
		}
	}

	/// <summary>
	/// GoldCapacity reads its own key rather than the one behind Capacity, so changing one does not
	/// change the other.
	/// </summary>
	public string GoldCapacity
	{
		get
		{
			return (string)Language.listId["id7541"];
		}
	}

	public string Troop
	{
		get
		{
			return (string)Language.listId["id2743"];
		}
	}

	public string Win_Name
	{
		get
		{
			return (string)Language.listId["id1301"];
		}
	}

	public string Number
	{
		get
		{
			return (string)Language.listId["id2744"];
		}
	}

	public string TroopLedByHeroGetsAdditionalBonusesToCharacteristics
	{
		get
		{
			return (string)Language.listId["id2742"];
		}
	}

	public string Capacity
	{
		get
		{
			return (string)Language.listId["id1305"];
		}
	}

	public string YourHeroIsOnMarchAndCantLeadThisTroop
	{
		get
		{
			return (string)Language.listId["id2745"];
		}
	}
}
