/*
 * Supplies the text of a place-of-power dialog. The 24 string properties each look up one fixed
 * key in Language.listId on every read. Titles_Name and Titles_Description instead build a
 * JSONArray through Language.AddRange on their first read and keep it in a private field. Each
 * array is filled at most once per instance. No call order is needed, because the two arrays are
 * independent of each other and of the string properties.
 */
using UnityEngine;

using SimpleJson;
using Braredex.Common;


public class XPlaceOfPower_Title_Dialog
{
  public string PlaceOfPowerKonung
  {
    get
    {
      return Language.listId["id6403"];
    }
  }

  public string NumberOfTroops
  {
    get
    {
      return Language.listId["id6413"];
    }
  }

  public string IfYourPlaceWasCaptureWhenYourReinforceOnMarch
  {
    get
    {
      return Language.listId["id7455"];
    }
  }

  public string Tab_Info
  {
    get
    {
      return Language.listId["id7454"];
    }
  }

  public string AllOfYourClansmensTroopsGuardingPlaceOfPowerAreShownHere
  {
    get
    {
      return Language.listId["id6415"];
    }
  }

  public string PlaceOfPowerMostImportantLocationInCenterOfEachKingdomLeaderOfAClanThatOwnsAPlaceOfPowerItIsKonung
  {
    get
    {
      return Language.listId["id6405"];
    }
  }

  public string GivenTo
  {
    get
    {
      return Language.listId["id6409"];
    }
  }

  public string Tab_Troops
  {
    get
    {
      return Language.listId["id6411"];
    }
  }

  /// <summary>
  /// AssignToJarlNTitleN (id6345) and Connected_Win_Name_AssignTitle (id6344) are adjacent keys,
  /// but they are read as two unrelated lookups.
  /// </summary>
  public string AssignToJarlNTitleN
  {
    get
    {
      return Language.listId["id6345"];
    }
  }

  public string RewardPlacePower
  {
    get
    {
      return Language.listId["id6400"];
    }
  }

  public string Duration
  {
    get
    {
      return Language.listId["id6408"];
    }
  }

  public string TitleNotGiven
  {
    get
    {
      return Language.listId["id6410"];
    }
  }

  public string YouHaveAlreadyAssignedAllAvailableTitles
  {
    get
    {
      return Language.listId["id6398"];
    }
  }

  public string GiveTitle
  {
    get
    {
      return Language.listId["id11885"];
    }
  }

  public string PlaceOfPowerOnMap
  {
    get
    {
      return Language.listId["id12643"];
    }
  }

  public string Tab_Title
  {
    get
    {
      return Language.listId["id6406"];
    }
  }

  public string ForSuccessfulOwnershipOfPlacesOfPowerForADayYouGetAReward
  {
    get
    {
      return Language.listId["id6401"];
    }
  }

  public string NumberOfScouts
  {
    get
    {
      return Language.listId["id6414"];
    }
  }

  public string ItIistsAllAvailableTitlesThatYouCanAssignToSelectedJarl
  {
    get
    {
      return Language.listId["id6397"];
    }
  }

  public string TotalTroopsGuardingPlaceOfPower
  {
    get
    {
      return Language.listId["id6412"];
    }
  }

  public string HereAreListedAllTitlesThatKingCanAppointAndJarlsWhichTheyAreAssigned
  {
    get
    {
      return Language.listId["id6407"];
    }
  }

  public string Connected_Win_Name_AssignTitle
  {
    get
    {
      return Language.listId["id6344"];
    }
  }

  public string PlaceOfPowerStatus
  {
    get
    {
      return Language.listId["id6404"];
    }
  }

  public string TotalTroopsHeadcount
  {
    get
    {
      return Language.listId["id6416"];
    }
  }


  /// <summary>
  /// Caches Titles_Name. Null means the array has not been built yet. Nothing in the class resets
  /// it to null, so once built it lasts for the life of the instance.
  /// </summary>
  private SimpleJson.JSONArray _Titles_Name;

  public SimpleJson.JSONArray Titles_Name
  {
    get
    {
      // After the first read this returns the cached instance. Any change a caller makes to the
      // returned array is therefore seen by every later caller.
      if(_Titles_Name != null)
      {
        return _Titles_Name;
      }
      else
      {
        // The field is assigned before AddRange runs. If AddRange throws, later reads take the
        // branch above and return this array as it was left, without retrying.
        _Titles_Name = new SimpleJson.JSONArray();
        // The key list is a single concatenated string: "id6346," + … + "id6362" gives
        // "id6346,id6347,…,id6362", with commas only between keys. That is 17 consecutive keys.
        Language.AddRange(_Titles_Name, "" +
          "id6346,"+
  "id6347,"+
  "id6348,"+
  "id6349,"+
  "id6350,"+
  "id6351,"+
  "id6352,"+
  "id6353,"+
  "id6354,"+
  "id6355,"+
  "id6356,"+
  "id6357,"+
  "id6358,"+
  "id6359,"+
  "id6360,"+
  "id6361,"+
  "id6362");
        return _Titles_Name;
      }
    }
  }
  /// <summary>
  /// Follows the same lazy pattern with the 17 keys id6363–id6379. The n-th description key is
  /// always 17 above the n-th name key, for example id6346 and id6363.
  /// </summary>
  private SimpleJson.JSONArray _Titles_Description;

  public SimpleJson.JSONArray Titles_Description
  {
    get
    {
      if(_Titles_Description != null)
      {
        return _Titles_Description;
      }
      else
      {
        _Titles_Description = new SimpleJson.JSONArray();
        Language.AddRange(_Titles_Description, "" +
          "id6363,"+
  "id6364,"+
  "id6365,"+
  "id6366,"+
  "id6367,"+
  "id6368,"+
  "id6369,"+
  "id6370,"+
  "id6371,"+
  "id6372,"+
  "id6373,"+
  "id6374,"+
  "id6375,"+
  "id6376,"+
  "id6377,"+
  "id6378,"+
  "id6379");
        return _Titles_Description;
      }
    }
  }
}
