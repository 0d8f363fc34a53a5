/*
 * Returns the captions of a per-resource statistics screen. Each of the 22 properties looks up its
 * own fixed key in Language.listId on every read, with nothing cached. The text therefore always
 * follows whatever listId holds at the time of the call. The properties are independent and share
 * no state.
 */
using UnityEngine;

using SimpleJson;
using Braredex.Common;


public class XStronghold_Statistics_AnyResourse_Screen
{
  public string Production
  {
    get
    {
      return Language.listId["id2536"];
    }
  }

  public string Consumption
  {
    get
    {
      return Language.listId["id2534"];
    }
  }

  /// <summary>
  /// ProductionPerHourIncludingConsumption (id6114) and ProductionPerHourStatistics (id7712) read
  /// keys outside the id2527–id2546 range used by every other property in this class.
  /// </summary>
  public string ProductionPerHourIncludingConsumption
  {
    get
    {
      return Language.listId["id6114"];
    }
  }

  public string IncreaseOfSilverProduction
  {
    get
    {
      return Language.listId["id2539"];
    }
  }

  public string IncreaseOfFoodProduction
  {
    get
    {
      return Language.listId["id2541"];
    }
  }

  public string VipStatus
  {
    get
    {
      return Language.listId["id2532"];
    }
  }

  public string Building
  {
    get
    {
      return Language.listId["id2533"];
    }
  }

  /// <summary>
  /// Level reads id2535 here. It is a different entry from the Level properties of the other
  /// classes.
  /// </summary>
  public string Level
  {
    get
    {
      return Language.listId["id2535"];
    }
  }

  public string Constructions
  {
    get
    {
      return Language.listId["id2545"];
    }
  }

  public string IncreaseOfWoodProduction
  {
    get
    {
      return Language.listId["id2537"];
    }
  }

  public string FoodConsumption
  {
    get
    {
      return Language.listId["id2544"];
    }
  }

  public string Capacity
  {
    get
    {
      return Language.listId["id2527"];
    }
  }

  public string ProductionPerHourStatistics
  {
    get
    {
      return Language.listId["id7712"];
    }
  }

  public string IncreaseOfStoneProduction
  {
    get
    {
      return Language.listId["id2538"];
    }
  }

  public string ConsumptionOfFoodByArmy
  {
    get
    {
      return Language.listId["id2528"];
    }
  }

  public string Win_Name
  {
    get
    {
      return Language.listId["id2543"];
    }
  }

  public string Number
  {
    get
    {
      return Language.listId["id2546"];
    }
  }

  public string ProductionPerHour
  {
    get
    {
      return Language.listId["id2529"];
    }
  }

  public string Bonuses
  {
    get
    {
      return Language.listId["id2531"];
    }
  }

  public string IncreaseOfMetalProduction
  {
    get
    {
      return Language.listId["id2540"];
    }
  }

  public string InStock
  {
    get
    {
      return Language.listId["id2530"];
    }
  }

  public string TypeOfWarriors
  {
    get
    {
      return Language.listId["id2542"];
    }
  }
}
