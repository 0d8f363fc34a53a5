/*
 * Provides the localized step texts for the tutorial as eight lists. Each property builds its
 * JSONArray on first read, fills it through Language.AddRange from a comma-separated key string,
 * stores it in its own backing field and returns that cached instance on later reads. The lists
 * are independent, so reading one never builds another. Taken in key order, the lists run
 * WelcomeChoiceFraction, AmmunitionDepotConstruction, ConductResearch, ConstructConveyorBootCamp,
 * TroopPreparationAndSpeedUp, MarchBoostMarchAndReport, Report and MeetPlayerAndVip, covering
 * id12868 to id12902 with no gaps or overlaps.
 */
using System.Collections.Generic;
using SimpleJson;

public class XTutorial_2
{
    #region Fields
    /// <summary>
    /// Each of these eight fields stays null until its property is first read and is never cleared
    /// afterwards.
    /// </summary>
    private JSONArray _AmmunitionDepotConstruction;
    private JSONArray _WelcomeChoiceFraction;
    private JSONArray _MeetPlayerAndVip;
    private JSONArray _Report;
    private JSONArray _ConstructConveyorBootCamp;
    private JSONArray _TroopPreparationAndSpeedUp;
    private JSONArray _ConductResearch;
    private JSONArray _MarchBoostMarchAndReport;
    #endregion
        #region Properties

    public JSONArray AmmunitionDepotConstruction{get{if(this._AmmunitionDepotConstruction != null)return this._AmmunitionDepotConstruction;this._AmmunitionDepotConstruction = new JSONArray();Language.AddRange(this._AmmunitionDepotConstruction,"id12870,id12871,id12872,id12873,id12874");return this._AmmunitionDepotConstruction;}}
    /// <summary>
    /// Two keys, id12868 and id12869, the lowest in the tutorial range.
    /// </summary>
    public JSONArray WelcomeChoiceFraction{get{if(this._WelcomeChoiceFraction != null)return this._WelcomeChoiceFraction;this._WelcomeChoiceFraction = new JSONArray();Language.AddRange(this._WelcomeChoiceFraction,"id12868,id12869");return this._WelcomeChoiceFraction;}}
    public JSONArray MeetPlayerAndVip{get{if(this._MeetPlayerAndVip != null)return this._MeetPlayerAndVip;this._MeetPlayerAndVip = new JSONArray();Language.AddRange(this._MeetPlayerAndVip,"id12899,id12900,id12901,id12902");return this._MeetPlayerAndVip;}}
    public JSONArray Report{get{if(this._Report != null)return this._Report;this._Report = new JSONArray();Language.AddRange(this._Report,"id12894,id12895,id12896,id12897,id12898");return this._Report;}}
    public JSONArray ConstructConveyorBootCamp{get{if(this._ConstructConveyorBootCamp != null)return this._ConstructConveyorBootCamp;this._ConstructConveyorBootCamp = new JSONArray();Language.AddRange(this._ConstructConveyorBootCamp,"id12878,id12879");return this._ConstructConveyorBootCamp;}}
    public JSONArray TroopPreparationAndSpeedUp{get{if(this._TroopPreparationAndSpeedUp != null)return this._TroopPreparationAndSpeedUp;this._TroopPreparationAndSpeedUp = new JSONArray();Language.AddRange(this._TroopPreparationAndSpeedUp,"id12880,id12881,id12882,id12883,id12884");return this._TroopPreparationAndSpeedUp;}}
    public JSONArray ConductResearch{get{if(this._ConductResearch != null)return this._ConductResearch;this._ConductResearch = new JSONArray();Language.AddRange(this._ConductResearch,"id12875,id12876,id12877");return this._ConductResearch;}}
    /// <summary>
    /// The longest list, with nine keys from id12885 to id12893.
    /// </summary>
    public JSONArray MarchBoostMarchAndReport{get{if(this._MarchBoostMarchAndReport != null)return this._MarchBoostMarchAndReport;this._MarchBoostMarchAndReport = new JSONArray();Language.AddRange(this._MarchBoostMarchAndReport,"id12885,id12886,id12887,id12888,id12889,id12890,id12891,id12892,id12893");return this._MarchBoostMarchAndReport;}}

    #endregion
    #region Constructors


    /// <summary>
    /// Empty, so building the object costs nothing until a list is read.
    /// </summary>
    public XTutorial_2()
    {
    }

    #endregion
}
