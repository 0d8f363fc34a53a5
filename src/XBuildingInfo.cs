/*
 * Provides the captions of a building screen as read-only strings. Each of the 27 properties looks
 * up one fixed key in Language.listId every time it is read. Nothing is cached on the instance, so
 * every read reflects whatever listId holds at that moment, and two instances return the same
 * text. The properties share no state and can be read in any order.
 */
using UnityEngine;

using SimpleJson;
using Braredex.Common;


public class XBuildingInfo
{
  /// <summary>
  /// Only the key literal decides which text is shown. Renaming a property leaves the output
  /// unchanged, while editing a key switches the entry for every caller of that property.
  /// </summary>
  public string ImproveForResources
  {
    get
    {
      return Language.listId["id949"];
    }
  }

  public string RequirementImprove
  {
    get
    {
      return Language.listId["id855"];
    }
  }

  public string CostOfImprove
  {
    get
    {
      return Language.listId["id950"];
    }
  }

  public string RewardImprove
  {
    get
    {
      return Language.listId["id858"];
    }
  }

  public string Building
  {
    get
    {
      return Language.listId["id861"];
    }
  }

  public string UseTorchToDestroyBuildingImmediately
  {
    get
    {
      return Language.listId["id1198"];
    }
  }

  public string YouHave
  {
    get
    {
      return Language.listId["id6804"];
    }
  }

  public string ImproveForGold
  {
    get
    {
      return Language.listId["id1083"];
    }
  }

  public string DisassembleBuildingForFreeTwiceFasterThanItWasBuilt
  {
    get
    {
      return Language.listId["id1199"];
    }
  }

  public string BuildForGold
  {
    get
    {
      return Language.listId["id1082"];
    }
  }

  public string Destroy
  {
    get
    {
      return Language.listId["id1195"];
    }
  }

  public string BuildingsConstructionInProgress
  {
    get
    {
      return Language.listId["id1068"];
    }
  }

  public string Disassemble
  {
    get
    {
      return Language.listId["id1196"];
    }
  }

  public string BuildForResources
  {
    get
    {
      return Language.listId["id948"];
    }
  }

  public string BuildingNIsntConstructedYet
  {
    get
    {
      return Language.listId["id3155"];
    }
  }

  /// <summary>
  /// BuildingLevel (id859), LevelOfBuilding (id862) and Level (id719) are three separate keys.
  /// Swapping one property for another changes the displayed entry even though the names look
  /// alike.
  /// </summary>
  public string BuildingLevel
  {
    get
    {
      return Language.listId["id859"];
    }
  }

  public string BuildingsRemovalInProgress
  {
    get
    {
      return Language.listId["id1070"];
    }
  }

  public string ResearchLevel
  {
    get
    {
      return Language.listId["id946"];
    }
  }

  public string LevelOfBuilding
  {
    get
    {
      return Language.listId["id862"];
    }
  }

  public string YouCanRemoveBuilding
  {
    get
    {
      return Language.listId["id860"];
    }
  }

  public string PlayerHas
  {
    get
    {
      return Language.listId["id1197"];
    }
  }

  public string Level
  {
    get
    {
      return Language.listId["id719"];
    }
  }

  /// <summary>
  /// Keys are looked up one at a time and need not be close in number. This property reads id11890,
  /// while its neighbours read keys below id3200.
  /// </summary>
  public string BuildingsAvailableForConstruction
  {
    get
    {
      return Language.listId["id11890"];
    }
  }

  /// <summary>
  /// CostOfConstraction (id947) sits between BuildForResources (id948) and ResearchLevel (id946) in
  /// key order, but each property looks up its key on its own.
  /// </summary>
  public string CostOfConstraction
  {
    get
    {
      return Language.listId["id947"];
    }
  }

  public string BuildingRemoval
  {
    get
    {
      return Language.listId["id1194"];
    }
  }

  public string ReachedMaxLevelOfBuilding
  {
    get
    {
      return Language.listId["id2862"];
    }
  }

  public string ProgressOfPerformance
  {
    get
    {
      return Language.listId["id2342"];
    }
  }
}
