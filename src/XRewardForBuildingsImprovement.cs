/// <summary>
/// Supplies the labels that name building-upgrade bonuses, such as hourly production, storage
/// capacities and speeds, as read-only properties. Each property fetches one key from
/// Language.listId when read and casts it to string. The class has no fields and no constructor
/// logic, so reads are independent and can come in any order.
/// </summary>
public class XRewardForBuildingsImprovement
{
	public string DefenceCityBonus
	{
		get
		{
			// The cast throws InvalidCastException for a non-string value and returns null for a
			// null entry, at the moment the property is read.
			return (string)Language.listId["id1001"];
		}
	}

	public string IncreasedRadarRange
	{
		get
		{
			return (string)Language.listId["id996"];
		}
	}

	public string SilverCapacity
	{
		get
		{
			return (string)Language.listId["id1016"];
		}
	}

	public string SpeedOfCaravans
	{
		get
		{
			return (string)Language.listId["id3295"];
		}
	}

	/// <summary>
	/// MaximumAleReceived, MaximumPlatesReceived, MaximumSteelReceived, MaximumThoriarsReceived and
	/// MaximumTimberReceived use the consecutive keys id797–id801. NumberResourcesSent sits just
	/// before them at id796.
	/// </summary>
	public string MaximumPlatesReceived
	{
		get
		{
			return (string)Language.listId["id798"];
		}
	}

	public string WoodProductionHour
	{
		get
		{
			return (string)Language.listId["id1008"];
		}
	}

	public string ResearchSpeed
	{
		get
		{
			return (string)Language.listId["id992"];
		}
	}

	/// <summary>
	/// HeroXp (id990) and HeroXpGainBonus (id1017) are different keys, so the right one must be
	/// chosen for the label wanted.
	/// </summary>
	public string HeroXp
	{
		get
		{
			return (string)Language.listId["id990"];
		}
	}

	public string DecreaseOfMarketFee
	{
		get
		{
			return (string)Language.listId["id1004"];
		}
	}

	public string NumberOfUnitsInTrain
	{
		get
		{
			return (string)Language.listId["id1005"];
		}
	}

	/// <summary>
	/// NumberOfSoldiersInAssault (id6313), UnitsInMarch (id993) and NumberOfUnitsInTrain (id1005)
	/// read three different keys, even though all three count units.
	/// </summary>
	public string NumberOfSoldiersInAssault
	{
		get
		{
			return (string)Language.listId["id6313"];
		}
	}

	public string FoodProductionHour
	{
		get
		{
			return (string)Language.listId["id1006"];
		}
	}

	public string NumberResourcesSent
	{
		get
		{
			return (string)Language.listId["id796"];
		}
	}

	public string MarchesNumber
	{
		get
		{
			return (string)Language.listId["id994"];
		}
	}

	/// <summary>
	/// ResourceCapacityFood (id997) and FoodCapacity (id1007) are separate keys. The same holds for
	/// the wood, stone and metal pairs (id998/id1009, id999/id1011, id1000/id1013), so each label
	/// can be reworded without affecting its twin.
	/// </summary>
	public string ResourceCapacityFood
	{
		get
		{
			return (string)Language.listId["id997"];
		}
	}

	public string MaximumTimberReceived
	{
		get
		{
			return (string)Language.listId["id801"];
		}
	}

	public string SpeedOfRecovery
	{
		get
		{
			return (string)Language.listId["id2260"];
		}
	}

	public string RecoveryPointCapacity
	{
		get
		{
			return (string)Language.listId["id795"];
		}
	}

	public string MetalProductionHour
	{
		get
		{
			return (string)Language.listId["id1012"];
		}
	}

	public string Power
	{
		get
		{
			return (string)Language.listId["id991"];
		}
	}

	public string UnitsInMarch
	{
		get
		{
			return (string)Language.listId["id993"];
		}
	}

	public string MaximumThoriarsReceived
	{
		get
		{
			return (string)Language.listId["id800"];
		}
	}

	public string HeroXpGainBonus
	{
		get
		{
			return (string)Language.listId["id1017"];
		}
	}

	public string ResourceCapacityMetall
	{
		get
		{
			return (string)Language.listId["id1000"];
		}
	}

	public string RecreatorCapacity
	{
		get
		{
			return (string)Language.listId["id794"];
		}
	}

	public string SilverProductionHour
	{
		get
		{
			return (string)Language.listId["id1015"];
		}
	}

	public string ResourceCapacityWood
	{
		get
		{
			return (string)Language.listId["id998"];
		}
	}

	public string MetalCapacity
	{
		get
		{
			return (string)Language.listId["id1013"];
		}
	}

	public string UnitsTrainingSpeedUp
	{
		get
		{
			return (string)Language.listId["id1014"];
		}
	}

	public string MaxNumberOfReinforce
	{
		get
		{
			return (string)Language.listId["id995"];
		}
	}

	public string MaxSizeOfResourcesHe
	{
		get
		{
			return (string)Language.listId["id1003"];
		}
	}

	public string StoneProductionHour
	{
		get
		{
			return (string)Language.listId["id1010"];
		}
	}

	public string CapacityOfLazaret
	{
		get
		{
			return (string)Language.listId["id2259"];
		}
	}

	public string FoodCapacity
	{
		get
		{
			return (string)Language.listId["id1007"];
		}
	}

	public string MaximumSteelReceived
	{
		get
		{
			return (string)Language.listId["id799"];
		}
	}

	public string MaximumAleReceived
	{
		get
		{
			return (string)Language.listId["id797"];
		}
	}

	public string CraftSpeed
	{
		get
		{
			return (string)Language.listId["id1002"];
		}
	}

	public string WoodCapacity
	{
		get
		{
			return (string)Language.listId["id1009"];
		}
	}

	public string ResourceCapacityStone
	{
		get
		{
			return (string)Language.listId["id999"];
		}
	}

	public string StoneCapacity
	{
		get
		{
			return (string)Language.listId["id1011"];
		}
	}
}
