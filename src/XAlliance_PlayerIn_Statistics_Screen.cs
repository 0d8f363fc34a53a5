/*
 * Gives the alliance statistics screen its localized labels. Ten captions are read from
 * Language.listId by key on every access, and one list of texts is built once. That list is
 * created on its first read, filled by Language.AddRange and then kept, so later reads get the
 * same array.
 */
using System.Collections.Generic;
using SimpleJson;

public class XAlliance_PlayerIn_Statistics_Screen
{
    #region Fields

    /// <summary>
    /// Null until AllianceStatistics is first read; afterwards it holds the array that property
    /// returns.
    /// </summary>
    private JSONArray _AllianceStatistics;
    #endregion
        #region Properties


    public string Wins{get{return (string)Language.listId["id2094"];}}
    public string RatioKillsDeaths{get{return (string)Language.listId["id2092"];}}
    public string DestroyedForces{get{return (string)Language.listId["id2089"];}}
    public string Win_Name{get{return (string)Language.listId["id2088"];}}
    public string LostForces{get{return (string)Language.listId["id2090"];}}
    public string Defeats{get{return (string)Language.listId["id2095"];}}
    public string Earned{get{return (string)Language.listId["id2097"];}}
    public string RatioWinsDefeats{get{return (string)Language.listId["id2096"];}}
    public string DestroyedCities{get{return (string)Language.listId["id2093"];}}
    public string DestroyedTraps{get{return (string)Language.listId["id2091"];}}
    /// <summary>
    /// Holds 49 keys: id5578, then the run id6022 to id6068, then id8153.
    /// </summary>
    public JSONArray AllianceStatistics{get{if(this._AllianceStatistics != null)return this._AllianceStatistics;this._AllianceStatistics = new JSONArray();Language.AddRange(this._AllianceStatistics,"id5578,id6022,id6023,id6024,id6025,id6026,id6027,id6028,id6029,id6030,id6031,id6032,id6033,id6034,id6035,id6036,id6037,id6038,id6039,id6040,id6041,id6042,id6043,id6044,id6045,id6046,id6047,id6048,id6049,id6050,id6051,id6052,id6053,id6054,id6055,id6056,id6057,id6058,id6059,id6060,id6061,id6062,id6063,id6064,id6065,id6066,id6067,id6068,id8153");return this._AllianceStatistics;}}

    #endregion
    #region Constructors


    public XAlliance_PlayerIn_Statistics_Screen()
    {
    }

    #endregion
}
