/// <summary>
/// Supplies the unit dialog's localized texts. One list of unit type names is built on first read
/// and cached in _UnitTypes, and many string properties each look up a key in Language.listId on
/// every read and cast it to string. Only UnitTypes keeps state between reads, so the properties
/// can be read in any order.
/// </summary>
public class XUnits_Dialog
{
	private SimpleJson.JSONArray _UnitTypes;

	public SimpleJson.JSONArray UnitTypes
	{
		get
		{
			// Returns the cached array, the same instance for every caller of this object.
			if (_UnitTypes != null)
			{
				return _UnitTypes;
			}
			_UnitTypes = new SimpleJson.JSONArray();
			// Seven ids: the first, id856, lies outside the run that follows it, so id856 is
			// passed first and then id1018–id1023 in order.
			Language.AddRange(_UnitTypes, "id856,id1018,id1019,id1020,id1021,id1022,id1023");
			return _UnitTypes;
		}
	}

	public string WeekAgainst
	{
		get
		{
			// WeekAgainst (id906) and StrongAgainst (id905) read adjacent keys, so using one in
			// place of the other swaps the shown labels.
			return (string)Language.listId["id906"];
		}
	}

	public string FoodPerHour
	{
		get
		{
			return (string)Language.listId["id4993"];
		}
	}

	public string Speed_KmPerHour
	{
		get
		{
			return (string)Language.listId["id1929"];
		}
	}

	public string RequirementsForTrainingWarrior
	{
		get
		{
			return (string)Language.listId["id3300"];
		}
	}

	public string SaveOnResourcesAndTime
	{
		get
		{
			return (string)Language.listId["id903"];
		}
	}

	public string Health
	{
		get
		{
			return (string)Language.listId["id909"];
		}
	}

	public string Attack
	{
		get
		{
			return (string)Language.listId["id908"];
		}
	}

	public string StrongAgainst
	{
		get
		{
			return (string)Language.listId["id905"];
		}
	}

	public string CantTrainByDonateNotEnoughMoney
	{
		get
		{
			return (string)Language.listId["id1997"];
		}
	}

	public string Defence
	{
		get
		{
			return (string)Language.listId["id910"];
		}
	}

	public string Maintenance
	{
		get
		{
			return (string)Language.listId["id913"];
		}
	}

	public string Capacity
	{
		get
		{
			return (string)Language.listId["id912"];
		}
	}

	public string DismissTroop
	{
		get
		{
			return (string)Language.listId["id1819"];
		}
	}

	public string Characteristics
	{
		get
		{
			return (string)Language.listId["id907"];
		}
	}

	public string TrainCost
	{
		get
		{
			return (string)Language.listId["id900"];
		}
	}

	public string ImpossibleAction
	{
		get
		{
			return (string)Language.listId["id1996"];
		}
	}

	public string WinName_TrainSpeedUp
	{
		get
		{
			return (string)Language.listId["id1063"];
		}
	}

	public string Speed
	{
		get
		{
			return (string)Language.listId["id911"];
		}
	}

	public string TrainForResources
	{
		get
		{
			return (string)Language.listId["id902"];
		}
	}

	public string UnitsTrainingInProgress
	{
		get
		{
			return (string)Language.listId["id1064"];
		}
	}

	public string UnitType
	{
		get
		{
			return (string)Language.listId["id904"];
		}
	}

	public string YouCanDismissTroopsOfYourForcesLocatedInCityToReduceCostOfFoodSpentOnUpkeepOfYourArmy
	{
		get
		{
			return (string)Language.listId["id1820"];
		}
	}
}
