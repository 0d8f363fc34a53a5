/*
 * Provides the captions of a general statistics screen. The 43 properties each return the
 * Language.listId entry for one fixed key on every read. Only text comes back: no count, ratio or
 * total is computed in this class. The properties share no state, so any subset can be read in any
 * order.
 */
using UnityEngine;

using SimpleJson;
using Braredex.Common;


public class XStronghold_Statistics_Common_Screen
{
  public string TrainedCavalry
  {
    get
    {
      return Language.listId["id2703"];
    }
  }

  /// <summary>
  /// For each unit type except warriors, the trained, recovered and destroyed captions use three
  /// consecutive keys. Infantrymen use id2697–id2699, marksmen id2700–id2702, cavalry
  /// id2703–id2705, killers id2706–id2708, siege id2709–id2711 and spies id2712–id2714. Warriors
  /// instead use id2691 (trained) and id2695 (recovered).
  /// </summary>
  public string RecoveredWarriorsInInfirmary
  {
    get
    {
      return Language.listId["id2695"];
    }
  }

  public string RecoveredCavalryInInfirmary
  {
    get
    {
      return Language.listId["id2704"];
    }
  }

  public string TrainedInfantrymen
  {
    get
    {
      return Language.listId["id2697"];
    }
  }

  public string MaxSizeOfTroop
  {
    get
    {
      return Language.listId["id2696"];
    }
  }

  /// <summary>
  /// The six Lost* properties form one contiguous run, id2819–id2824, in this order: infantrymen,
  /// marksmen, cavalry, killers, siege, spies.
  /// </summary>
  public string LostInfantrymen
  {
    get
    {
      return Language.listId["id2819"];
    }
  }

  public string TotalBattles
  {
    get
    {
      return Language.listId["id2884"];
    }
  }

  public string RecoveredKillersInInfirmary
  {
    get
    {
      return Language.listId["id2707"];
    }
  }

  /// <summary>
  /// RatioWinsDefeats, RatioKillsLosses and RatioOfSuccessfulUnsuccessfulAttacks return caption
  /// text only. The last reads id2554, well below this class's other ratio keys.
  /// </summary>
  public string RatioWinsDefeats
  {
    get
    {
      return Language.listId["id2694"];
    }
  }

  public string DestroyedOfEnemySpies
  {
    get
    {
      return Language.listId["id2714"];
    }
  }

  public string RecoveredSpiesInInfirmary
  {
    get
    {
      return Language.listId["id2713"];
    }
  }

  public string LostSiege
  {
    get
    {
      return Language.listId["id2823"];
    }
  }

  public string DestroyedOfEnemyMarksmen
  {
    get
    {
      return Language.listId["id2702"];
    }
  }

  public string DestroyedEnemyForces
  {
    get
    {
      return Language.listId["id2688"];
    }
  }

  /// <summary>
  /// UnitInLazaretStatistics reads id7714 and SkillN reads id1793. Both lie outside the
  /// id2554–id2911 range that the other properties here use.
  /// </summary>
  public string UnitInLazaretStatistics
  {
    get
    {
      return Language.listId["id7714"];
    }
  }

  public string RecoveredMarksmenInInfirmary
  {
    get
    {
      return Language.listId["id2701"];
    }
  }

  public string Defeats
  {
    get
    {
      return Language.listId["id2693"];
    }
  }

  public string RatioKillsLosses
  {
    get
    {
      return Language.listId["id2690"];
    }
  }

  public string LostForces
  {
    get
    {
      return Language.listId["id2689"];
    }
  }

  public string RecoveredSiegeInInfirmary
  {
    get
    {
      return Language.listId["id2710"];
    }
  }

  public string DestroyedOfEnemySiege
  {
    get
    {
      return Language.listId["id2711"];
    }
  }

  public string DistanceTraveledByArmyKm
  {
    get
    {
      return Language.listId["id2715"];
    }
  }

  public string DestroyedOfEnemyCavalry
  {
    get
    {
      return Language.listId["id2705"];
    }
  }

  public string LostMarksmen
  {
    get
    {
      return Language.listId["id2820"];
    }
  }

  public string DestroyedOfEnemyInfantrymen
  {
    get
    {
      return Language.listId["id2699"];
    }
  }

  public string TrainedSiege
  {
    get
    {
      return Language.listId["id2709"];
    }
  }

  public string Experience
  {
    get
    {
      return Language.listId["id2910"];
    }
  }

  public string TrainedKillers
  {
    get
    {
      return Language.listId["id2706"];
    }
  }

  public string LostCavalry
  {
    get
    {
      return Language.listId["id2821"];
    }
  }

  public string RecoveredInfantrymenInInfirmary
  {
    get
    {
      return Language.listId["id2698"];
    }
  }

  public string Wins
  {
    get
    {
      return Language.listId["id2692"];
    }
  }

  public string LostSpies
  {
    get
    {
      return Language.listId["id2824"];
    }
  }

  public string TotalAttacks
  {
    get
    {
      return Language.listId["id2716"];
    }
  }

  public string TrainedMarksmen
  {
    get
    {
      return Language.listId["id2700"];
    }
  }

  public string TrainedSpies
  {
    get
    {
      return Language.listId["id2712"];
    }
  }

  public string SkillN
  {
    get
    {
      return Language.listId["id1793"];
    }
  }

  public string LostKillers
  {
    get
    {
      return Language.listId["id2822"];
    }
  }

  public string UnsuccessfulAttacks
  {
    get
    {
      return Language.listId["id2718"];
    }
  }

  public string TrainedWarriors
  {
    get
    {
      return Language.listId["id2691"];
    }
  }

  public string SuccessfulAttacks
  {
    get
    {
      return Language.listId["id2717"];
    }
  }

  public string RatioOfSuccessfulUnsuccessfulAttacks
  {
    get
    {
      return Language.listId["id2554"];
    }
  }

  /// <summary>
  /// Experience (id2910) and Level (id2911) are adjacent keys, but each property looks up its key
  /// separately.
  /// </summary>
  public string Level
  {
    get
    {
      return Language.listId["id2911"];
    }
  }

  public string DestroyedOfEnemyKillers
  {
    get
    {
      return Language.listId["id2708"];
    }
  }
}
