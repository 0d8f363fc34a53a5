/*
 * Supplies the text of detailed report dialogs. The 75 string properties each look up one fixed
 * key in Language.listId on every read. Eight JSONArray properties build key lists through
 * Language.AddRange on their first read and cache them in private fields. Each array has its own
 * field and key string and is built independently the first time its property is read. The class
 * holds no other state, so properties can be read in any order and any number of times.
 */
using UnityEngine;

using SimpleJson;
using Braredex.Common;


public class XReportsMoreDetailed_Dialogs
{
  public string SentResources
  {
    get
    {
      return Language.listId["id2370"];
    }
  }

  public string Defended
  {
    get
    {
      return Language.listId["id2325"];
    }
  }

  public string NoLosses
  {
    get
    {
      return Language.listId["id2357"];
    }
  }

  public string OnlyMembersClanCanSendReinforcementsPlacePower
  {
    get
    {
      return Language.listId["id11919"];
    }
  }

  public string Victory
  {
    get
    {
      return Language.listId["id2323"];
    }
  }

  public string TotalLoss
  {
    get
    {
      return Language.listId["id2328"];
    }
  }

  /// <summary>
  /// YouSentEspionageIntoCityJarlN (id213) and YouSentEspionageToLocationN (id214) use adjacent low
  /// keys, unlike most properties here, which read keys from id1088 upward.
  /// </summary>
  public string YouSentEspionageIntoCityJarlN
  {
    get
    {
      return Language.listId["id213"];
    }
  }

  public string SentReinforcement
  {
    get
    {
      return Language.listId["id2365"];
    }
  }

  public string Defeat
  {
    get
    {
      return Language.listId["id2344"];
    }
  }

  public string A2Of9
  {
    get
    {
      return Language.listId["id2152"];
    }
  }

  /// <summary>
  /// NoBonuses reads id8041, which directly follows the second run of BonusesList (id7982–id8040)
  /// but is not part of that list.
  /// </summary>
  public string NoBonuses
  {
    get
    {
      return Language.listId["id8041"];
    }
  }

  public string YourForcesWereAttackedByEnemy
  {
    get
    {
      return Language.listId["id2359"];
    }
  }

  public string ArrivedTo
  {
    get
    {
      return Language.listId["id2361"];
    }
  }

  public string Gained
  {
    get
    {
      return Language.listId["id2355"];
    }
  }

  public string TroopReturnedTo
  {
    get
    {
      return Language.listId["id1088"];
    }
  }

  public string EspionageSentFromCity
  {
    get
    {
      return Language.listId["id2353"];
    }
  }

  public string Power
  {
    get
    {
      return Language.listId["id2327"];
    }
  }

  public string OnslaugthMembers
  {
    get
    {
      return Language.listId["id7505"];
    }
  }

  public string WithdrawnFrom
  {
    get
    {
      return Language.listId["id2366"];
    }
  }

  /// <summary>
  /// The matching hide caption is HideMoreDetailedInformation with id2333, not the next key id2330.
  /// Both properties must be read to get both texts.
  /// </summary>
  public string ShowMoreDetailedInformation
  {
    get
    {
      return Language.listId["id2329"];
    }
  }

  public string AttackPowerPlaceCanOnlyClanMember
  {
    get
    {
      return Language.listId["id7743"];
    }
  }

  public string ReceivedResources
  {
    get
    {
      return Language.listId["id2369"];
    }
  }

  public string Fail
  {
    get
    {
      return Language.listId["id2352"];
    }
  }

  /// <summary>
  /// Level here reads id3406. The same-named properties in the other classes read id719, id2535,
  /// id2911 and id2944, so they are not interchangeable.
  /// </summary>
  public string Level
  {
    get
    {
      return Language.listId["id3406"];
    }
  }

  public string Boosts
  {
    get
    {
      return Language.listId["id2849"];
    }
  }

  public string Hero
  {
    get
    {
      return Language.listId["id2334"];
    }
  }

  public string YourTroopCouldntReachTargetAndReturnedToCity
  {
    get
    {
      return Language.listId["id1774"];
    }
  }

  public string YouSentEspionageToLocationN
  {
    get
    {
      return Language.listId["id214"];
    }
  }

  public string ReceivedReinforcement
  {
    get
    {
      return Language.listId["id2364"];
    }
  }

  public string YourTroopsWereAttackedByEnemyNumberOfAttacks
  {
    get
    {
      return Language.listId["id5581"];
    }
  }

  public string Received
  {
    get
    {
      return Language.listId["id2368"];
    }
  }

  public string TroopLeftFrom
  {
    get
    {
      return Language.listId["id970"];
    }
  }

  public string TargetInvaders
  {
    get
    {
      return Language.listId["id7860"];
    }
  }

  public string WhilePerformingMarch
  {
    get
    {
      return Language.listId["id1773"];
    }
  }

  public string EspionageInCity
  {
    get
    {
      return Language.listId["id2345"];
    }
  }

  public string TimeLifeInvaderOver
  {
    get
    {
      return Language.listId["id7862"];
    }
  }

  public string YouAttackedLocation
  {
    get
    {
      return Language.listId["id2343"];
    }
  }

  public string PowerPlaceInStatusDefencePlayrCannotAttack
  {
    get
    {
      return Language.listId["id7503"];
    }
  }

  public string Losses
  {
    get
    {
      return Language.listId["id2335"];
    }
  }

  public string ScoutHealth
  {
    get
    {
      return Language.listId["id11501"];
    }
  }

  public string Bonuses
  {
    get
    {
      return Language.listId["id2336"];
    }
  }

  public string Target
  {
    get
    {
      return Language.listId["id3459"];
    }
  }

  public string HeroIsMissing
  {
    get
    {
      return Language.listId["id3405"];
    }
  }

  public string Materials
  {
    get
    {
      return Language.listId["id2356"];
    }
  }

  public string YouAttackedCity
  {
    get
    {
      return Language.listId["id2321"];
    }
  }

  public string NoForces
  {
    get
    {
      return Language.listId["id2850"];
    }
  }

  public string Results
  {
    get
    {
      return Language.listId["id2347"];
    }
  }

  public string YouRepelledAttackOfPlayer
  {
    get
    {
      return Language.listId["id2360"];
    }
  }

  public string Attacked
  {
    get
    {
      return Language.listId["id2324"];
    }
  }

  public string HideHeroBonus
  {
    get
    {
      return Language.listId["id8043"];
    }
  }

  /// <summary>
  /// ShowHeroBonus (id8042) and HideHeroBonus (id8043) are adjacent keys right after NoBonuses
  /// (id8041), but each property looks up its key separately.
  /// </summary>
  public string ShowHeroBonus
  {
    get
    {
      return Language.listId["id8042"];
    }
  }

  public string Researches
  {
    get
    {
      return Language.listId["id2340"];
    }
  }

  public string CollectingResourcesInLocation
  {
    get
    {
      return Language.listId["id2354"];
    }
  }

  public string InvaderDestroyByJarl
  {
    get
    {
      return Language.listId["id7861"];
    }
  }

  public string MembersOfReinforcement
  {
    get
    {
      return Language.listId["id2362"];
    }
  }

  public string Spied
  {
    get
    {
      return Language.listId["id2351"];
    }
  }

  public string HeroSkills
  {
    get
    {
      return Language.listId["id2338"];
    }
  }

  public string Success
  {
    get
    {
      return Language.listId["id2346"];
    }
  }

  /// <summary>
  /// This single caption (id1772) is separate from the four ActionNotCompleted_* arrays. Their key
  /// strings start at id1775, id1781, id1787 and id6302.
  /// </summary>
  public string ActionNotCompleted
  {
    get
    {
      return Language.listId["id1772"];
    }
  }

  public string NoDefenders
  {
    get
    {
      return Language.listId["id7449"];
    }
  }

  public string ArrivedResourcesToN
  {
    get
    {
      return Language.listId["id201"];
    }
  }

  public string EnemyAttackedYourLocationN
  {
    get
    {
      return Language.listId["id200"];
    }
  }

  public string ForAttackInvadersJarlMustJoinClan
  {
    get
    {
      return Language.listId["id7863"];
    }
  }

  public string HideMoreDetailedInformation
  {
    get
    {
      return Language.listId["id2333"];
    }
  }

  public string Defence
  {
    get
    {
      return Language.listId["id2341"];
    }
  }

  public string Buildings
  {
    get
    {
      return Language.listId["id2339"];
    }
  }

  public string Resources
  {
    get
    {
      return Language.listId["id2348"];
    }
  }

  public string Reinforcements
  {
    get
    {
      return Language.listId["id2326"];
    }
  }

  public string ForcesInReinforcement
  {
    get
    {
      return Language.listId["id2363"];
    }
  }

  public string Trophies
  {
    get
    {
      return Language.listId["id2847"];
    }
  }

  public string Total
  {
    get
    {
      return Language.listId["id2350"];
    }
  }

  public string DuringStayingInLocationYourForcesWerentAttacked
  {
    get
    {
      return Language.listId["id2358"];
    }
  }

  public string City
  {
    get
    {
      return Language.listId["id2367"];
    }
  }

  public string Forces
  {
    get
    {
      return Language.listId["id2349"];
    }
  }

  public string PlayersProfit
  {
    get
    {
      return Language.listId["id2322"];
    }
  }


  /// <summary>
  /// Caches BonusesList. It stays null until the first read and is never reset afterwards.
  /// </summary>
  private SimpleJson.JSONArray _BonusesList;

  public SimpleJson.JSONArray BonusesList
  {
    get
    {
      // After the first read this returns the same instance, so a caller's changes to the array
      // are visible to all later callers.
      if(_BonusesList != null)
      {
        return _BonusesList;
      }
      else
      {
        // The field is assigned before AddRange runs. If AddRange throws, later reads return this
        // array as left, without retrying. The same holds for the other seven arrays in this
        // class.
        _BonusesList = new SimpleJson.JSONArray();
        // Joins three runs with no gaps inside each: id3221–id3294 (74 keys), id7982–id8040 (59
        // keys) and id11988–id12021 (34 keys). That makes 167 keys in total. Keys between the
        // runs, such as id3295 or id8041, are not included.
        Language.AddRange(_BonusesList, "" +
          "id3221,"+
  "id3222,"+
  "id3223,"+
  "id3224,"+
  "id3225,"+
  "id3226,"+
  "id3227,"+
  "id3228,"+
  "id3229,"+
  "id3230,"+
  "id3231,"+
  "id3232,"+
  "id3233,"+
  "id3234,"+
  "id3235,"+
  "id3236,"+
  "id3237,"+
  "id3238,"+
  "id3239,"+
  "id3240,"+
  "id3241,"+
  "id3242,"+
  "id3243,"+
  "id3244,"+
  "id3245,"+
  "id3246,"+
  "id3247,"+
  "id3248,"+
  "id3249,"+
  "id3250,"+
  "id3251,"+
  "id3252,"+
  "id3253,"+
  "id3254,"+
  "id3255,"+
  "id3256,"+
  "id3257,"+
  "id3258,"+
  "id3259,"+
  "id3260,"+
  "id3261,"+
  "id3262,"+
  "id3263,"+
  "id3264,"+
  "id3265,"+
  "id3266,"+
  "id3267,"+
  "id3268,"+
  "id3269,"+
  "id3270,"+
  "id3271,"+
  "id3272,"+
  "id3273,"+
  "id3274,"+
  "id3275,"+
  "id3276,"+
  "id3277,"+
  "id3278,"+
  "id3279,"+
  "id3280,"+
  "id3281,"+
  "id3282,"+
  "id3283,"+
  "id3284,"+
  "id3285,"+
  "id3286,"+
  "id3287,"+
  "id3288,"+
  "id3289,"+
  "id3290,"+
  "id3291,"+
  "id3292,"+
  "id3293,"+
  "id3294,"+
  "id7982,"+
  "id7983,"+
  "id7984,"+
  "id7985,"+
  "id7986,"+
  "id7987,"+
  "id7988,"+
  "id7989,"+
  "id7990,"+
  "id7991,"+
  "id7992,"+
  "id7993,"+
  "id7994,"+
  "id7995,"+
  "id7996,"+
  "id7997,"+
  "id7998,"+
  "id7999,"+
  "id8000,"+
  "id8001,"+
  "id8002,"+
  "id8003,"+
  "id8004,"+
  "id8005,"+
  "id8006,"+
  "id8007,"+
  "id8008,"+
  "id8009,"+
  "id8010,"+
  "id8011,"+
  "id8012,"+
  "id8013,"+
  "id8014,"+
  "id8015,"+
  "id8016,"+
  "id8017,"+
  "id8018,"+
  "id8019,"+
  "id8020,"+
  "id8021,"+
  "id8022,"+
  "id8023,"+
  "id8024,"+
  "id8025,"+
  "id8026,"+
  "id8027,"+
  "id8028,"+
  "id8029,"+
  "id8030,"+
  "id8031,"+
  "id8032,"+
  "id8033,"+
  "id8034,"+
  "id8035,"+
  "id8036,"+
  "id8037,"+
  "id8038,"+
  "id8039,"+
  "id8040,"+
  "id11988,"+
  "id11989,"+
  "id11990,"+
  "id11991,"+
  "id11992,"+
  "id11993,"+
  "id11994,"+
  "id11995,"+
  "id11996,"+
  "id11997,"+
  "id11998,"+
  "id11999,"+
  "id12000,"+
  "id12001,"+
  "id12002,"+
  "id12003,"+
  "id12004,"+
  "id12005,"+
  "id12006,"+
  "id12007,"+
  "id12008,"+
  "id12009,"+
  "id12010,"+
  "id12011,"+
  "id12012,"+
  "id12013,"+
  "id12014,"+
  "id12015,"+
  "id12016,"+
  "id12017,"+
  "id12018,"+
  "id12019,"+
  "id12020,"+
  "id12021");
        return _BonusesList;
      }
    }
  }
  /// <summary>
  /// Caches HeroInvadersBonusList and is built on its first read.
  /// </summary>
  private SimpleJson.JSONArray _HeroInvadersBonusList;

  public SimpleJson.JSONArray HeroInvadersBonusList
  {
    get
    {
      if(_HeroInvadersBonusList != null)
      {
        return _HeroInvadersBonusList;
      }
      else
      {
        _HeroInvadersBonusList = new SimpleJson.JSONArray();
        // Seven consecutive keys, id8073–id8079. They directly follow the first run of
        // HeroMilitaryBonusList (id8061–id8072).
        Language.AddRange(_HeroInvadersBonusList, "" +
          "id8073,"+
  "id8074,"+
  "id8075,"+
  "id8076,"+
  "id8077,"+
  "id8078,"+
  "id8079");
        return _HeroInvadersBonusList;
      }
    }
  }
  /// <summary>
  /// Caches ActionNotCompleted_Espionage. It is independent of the other ActionNotCompleted_*
  /// arrays even though their key ranges interleave.
  /// </summary>
  private SimpleJson.JSONArray _ActionNotCompleted_Espionage;

  public SimpleJson.JSONArray ActionNotCompleted_Espionage
  {
    get
    {
      if(_ActionNotCompleted_Espionage != null)
      {
        return _ActionNotCompleted_Espionage;
      }
      else
      {
        _ActionNotCompleted_Espionage = new SimpleJson.JSONArray();
        // Holds ten keys: id1781–id1786, then id1791, then id8116, id8117 and id11646. The skipped
        // keys id1787–id1790 make up ActionNotCompleted_Reinforcements instead.
        Language.AddRange(_ActionNotCompleted_Espionage, "" +
          "id1781,"+
  "id1782,"+
  "id1783,"+
  "id1784,"+
  "id1785,"+
  "id1786,"+
  "id1791,"+
  "id8116,"+
  "id8117,"+
  "id11646");
        return _ActionNotCompleted_Espionage;
      }
    }
  }
  private SimpleJson.JSONArray _HeroMilitaryBonusList;

  public SimpleJson.JSONArray HeroMilitaryBonusList
  {
    get
    {
      if(_HeroMilitaryBonusList != null)
      {
        return _HeroMilitaryBonusList;
      }
      else
      {
        _HeroMilitaryBonusList = new SimpleJson.JSONArray();
        // Holds 33 keys in four runs: id8061–id8072 (12), id11962–id11968 (7), id12032–id12044
        // (13) and the single key id12149.
        Language.AddRange(_HeroMilitaryBonusList, "" +
          "id8061,"+
  "id8062,"+
  "id8063,"+
  "id8064,"+
  "id8065,"+
  "id8066,"+
  "id8067,"+
  "id8068,"+
  "id8069,"+
  "id8070,"+
  "id8071,"+
  "id8072,"+
  "id11962,"+
  "id11963,"+
  "id11964,"+
  "id11965,"+
  "id11966,"+
  "id11967,"+
  "id11968,"+
  "id12032,"+
  "id12033,"+
  "id12034,"+
  "id12035,"+
  "id12036,"+
  "id12037,"+
  "id12038,"+
  "id12039,"+
  "id12040,"+
  "id12041,"+
  "id12042,"+
  "id12043,"+
  "id12044,"+
  "id12149");
        return _HeroMilitaryBonusList;
      }
    }
  }
  private SimpleJson.JSONArray _ActionNotCompleted_Reinforcements;

  public SimpleJson.JSONArray ActionNotCompleted_Reinforcements
  {
    get
    {
      if(_ActionNotCompleted_Reinforcements != null)
      {
        return _ActionNotCompleted_Reinforcements;
      }
      else
      {
        _ActionNotCompleted_Reinforcements = new SimpleJson.JSONArray();
        // Holds four keys, id1787–id1790. These are exactly the gap left in the espionage list
        // between id1786 and id1791.
        Language.AddRange(_ActionNotCompleted_Reinforcements, "" +
          "id1787,"+
  "id1788,"+
  "id1789,"+
  "id1790");
        return _ActionNotCompleted_Reinforcements;
      }
    }
  }
  private SimpleJson.JSONArray _HeroEconomicBonusList;

  public SimpleJson.JSONArray HeroEconomicBonusList
  {
    get
    {
      if(_HeroEconomicBonusList != null)
      {
        return _HeroEconomicBonusList;
      }
      else
      {
        _HeroEconomicBonusList = new SimpleJson.JSONArray();
        // Holds 15 keys: id8052–id8060 (9), id11957–id11961 (5) and id12151. Each run ends just
        // below a run of HeroMilitaryBonusList, for example id8060 before id8061.
        Language.AddRange(_HeroEconomicBonusList, "" +
          "id8052,"+
  "id8053,"+
  "id8054,"+
  "id8055,"+
  "id8056,"+
  "id8057,"+
  "id8058,"+
  "id8059,"+
  "id8060,"+
  "id11957,"+
  "id11958,"+
  "id11959,"+
  "id11960,"+
  "id11961,"+
  "id12151");
        return _HeroEconomicBonusList;
      }
    }
  }
  private SimpleJson.JSONArray _ActionNotCompleted_Attack;

  public SimpleJson.JSONArray ActionNotCompleted_Attack
  {
    get
    {
      if(_ActionNotCompleted_Attack != null)
      {
        return _ActionNotCompleted_Attack;
      }
      else
      {
        _ActionNotCompleted_Attack = new SimpleJson.JSONArray();
        // Holds nine keys: id1775–id1780, then id11643–id11645. The next key, id11646, belongs to
        // the espionage list instead.
        Language.AddRange(_ActionNotCompleted_Attack, "" +
          "id1775,"+
  "id1776,"+
  "id1777,"+
  "id1778,"+
  "id1779,"+
  "id1780,"+
  "id11643,"+
  "id11644,"+
  "id11645");
        return _ActionNotCompleted_Attack;
      }
    }
  }
  private SimpleJson.JSONArray _ActionNotCompleted_Onslaught;

  public SimpleJson.JSONArray ActionNotCompleted_Onslaught
  {
    get
    {
      if(_ActionNotCompleted_Onslaught != null)
      {
        return _ActionNotCompleted_Onslaught;
      }
      else
      {
        _ActionNotCompleted_Onslaught = new SimpleJson.JSONArray();
        // Holds eleven consecutive keys, id6302–id6312, the only array here whose keys form one
        // unbroken run.
        Language.AddRange(_ActionNotCompleted_Onslaught, "" +
          "id6302,"+
  "id6303,"+
  "id6304,"+
  "id6305,"+
  "id6306,"+
  "id6307,"+
  "id6308,"+
  "id6309,"+
  "id6310,"+
  "id6311,"+
  "id6312");
        return _ActionNotCompleted_Onslaught;
      }
    }
  }
}
