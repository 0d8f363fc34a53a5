/*
 * Supplies the hero bonus screen's labels. Every property looks up one fixed key in
 * Language.listId when read and casts it to string, keeping no state.
 */
using System;
using SimpleJson;
using Math = System.Math;

public class XPalaceWarrior_HeroBonuses_Screen
{
	public XPalaceWarrior_HeroBonuses_Screen()
	{
	}

	public string CritOfHero
	{
		get
		{
			return (string)Language.listId["id2631"];
		}
	}

	public string SpeedOfConstruction
	{
		get
		{
			return (string)Language.listId["id2626"];
		}
	}

	public string AttackOfForces
	{
		get
		{
			return (string)Language.listId["id2624"];
		}
	}

	public string SpeedOfMarch
	{
		get
		{
			return (string)Language.listId["id2629"];
		}
	}

	public string PowerOfHero
	{
		get
		{
			return (string)Language.listId["id2620"];
		}
	}

	public string WeakeningDefenceOfMonster
	{
		get
		{
			return (string)Language.listId["id2632"];
		}
	}

	public string PowerOfForces
	{
		get
		{
			return (string)Language.listId["id2621"];
		}
	}

	/// <summary>
	/// Economic and Military read id2913 and id2914, outside the id2620 to id2634 run that holds
	/// the single-bonus labels and Win_Name.
	/// </summary>
	public string Economic
	{
		get
		{
			return (string)Language.listId["id2913"];
		}
	}

	public string DefenceOfInfantry
	{
		get
		{
			return (string)Language.listId["id2623"];
		}
	}

	public string SpeedOfTraining
	{
		get
		{
			return (string)Language.listId["id2628"];
		}
	}

	public string SpeedOfResearches
	{
		get
		{
			return (string)Language.listId["id2627"];
		}
	}

	public string Win_Name
	{
		get
		{
			return (string)Language.listId["id2634"];
		}
	}

	public string CapacityOfForces
	{
		get
		{
			return (string)Language.listId["id2625"];
		}
	}

	/// <summary>
	/// MightOfHero (id2630) and PowerOfHero (id2620) are separate keys, as are PowerOfForces
	/// (id2621) and AttackOfForces (id2624), so each label is changed on its own.
	/// </summary>
	public string MightOfHero
	{
		get
		{
			return (string)Language.listId["id2630"];
		}
	}

	public string Military
	{
		get
		{
			return (string)Language.listId["id2914"];
		}
	}

	public string SpeedOfCuring
	{
		get
		{
			return (string)Language.listId["id2633"];
		}
	}

	public string AttackOfCavalry
	{
		get
		{
			return (string)Language.listId["id2622"];
		}
	}
}
