/*
 * Returns the captions of a defence statistics screen. The 12 properties each look up one
 * Language.listId key on every read, with no caching or shared state. General defences use
 * id2719–id2722 for total, successful, unsuccessful and ratio. Resource locations use
 * id2723–id2725 with their total at id2740. A player's city uses id2736–id2739.
 */
using UnityEngine;

using SimpleJson;
using Braredex.Common;


public class XStronghold_Statistics_Defense_Screen
{
  public string SuccessfulDefenses
  {
    get
    {
      return Language.listId["id2720"];
    }
  }

  public string TotalDefensesOfResourceLocations
  {
    get
    {
      return Language.listId["id2740"];
    }
  }

  public string RatioOfSuccessfulUnsuccessfulDefensesOfResourceLocations
  {
    get
    {
      return Language.listId["id2725"];
    }
  }

  public string UnsuccessfulDefensesOfResourceLocations
  {
    get
    {
      return Language.listId["id2724"];
    }
  }

  public string UnsuccessfulDefenses
  {
    get
    {
      return Language.listId["id2721"];
    }
  }

  public string RatioOfSuccessfulUnsuccessfulDefensesCityOfPlayer
  {
    get
    {
      return Language.listId["id2739"];
    }
  }

  public string UnsuccessfulDefensesCityOfPlayer
  {
    get
    {
      return Language.listId["id2738"];
    }
  }

  public string RatioOfSuccessfulUnsuccessfulDefenses
  {
    get
    {
      return Language.listId["id2722"];
    }
  }

  public string SuccessfulDefensesOfResourceLocations
  {
    get
    {
      return Language.listId["id2723"];
    }
  }

  public string TotalDefensesCityOfPlayer
  {
    get
    {
      return Language.listId["id2736"];
    }
  }

  public string SuccessfulDefensesCityOfPlayer
  {
    get
    {
      return Language.listId["id2737"];
    }
  }

  public string TotalDefenses
  {
    get
    {
      return Language.listId["id2719"];
    }
  }
}
