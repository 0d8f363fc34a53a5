/*
 * Builds lists of tutorial text entries, one JSONArray per tutorial stage, each filled by
 * Language.AddRange from a fixed comma-separated string of keys. Every property creates its array
 * on first read, stores it in its private field and returns that same instance on later reads, so
 * the lookup runs once per stage per object. Changes a caller makes to a returned array are seen
 * by every later reader of that property.
 */
using UnityEngine;
using System.Collections.Generic;
using SimpleJson;

public class XTutorial_1
{
    /// <summary>
    /// Each field stays null until its property is first read; a null field is what triggers
    /// building the array.
    /// </summary>
    private JSONArray _AmmunitionDepotConstruction;
    private JSONArray _WelcomeChoiceFraction;
    private JSONArray _MeetPlayerAndVip;
    private JSONArray _Report;
    private JSONArray _ConstructConveyorBootCamp;
    private JSONArray _TroopPreparationAndSpeedUp;
    private JSONArray _ConductResearch;
    private JSONArray _MarchBoostMarchAndReport;

    /// <summary>
    /// Leaves every field null, so no text is fetched until a stage is asked for.
    /// </summary>
    public XTutorial_1()
    {

    }

    //===================================================
    //弹药库构建
    public JSONArray AmmunitionDepotConstruction
    {
        get
        {
            if (_AmmunitionDepotConstruction != null) return _AmmunitionDepotConstruction;
            // The field is set before AddRange runs, so if AddRange throws, the next read returns
            // this array as it stands instead of retrying.
            _AmmunitionDepotConstruction = new JSONArray();

            Language.AddRange(_AmmunitionDepotConstruction, "id2924,id2925,id2926,id2928,id2949");
            return _AmmunitionDepotConstruction;
        }
    }


    //===================================================
    //欢迎+选择阵营
    public JSONArray WelcomeChoiceFraction
    {
        get
        {
            // After the first read, a second WelcomeChoiceFraction read costs only this null check
            // and returns the cached array.
            if (_WelcomeChoiceFraction != null) return _WelcomeChoiceFraction;
            _WelcomeChoiceFraction = new JSONArray();

            Language.AddRange(_WelcomeChoiceFraction, "id1799,id1803");
            return _WelcomeChoiceFraction;
        }
    }

    //===================================================
    //认识玩家+了解VIP
    public JSONArray MeetPlayerAndVip
    {
        get
        {
            if (_MeetPlayerAndVip != null) return _MeetPlayerAndVip;
            _MeetPlayerAndVip = new JSONArray();

            Language.AddRange(_MeetPlayerAndVip, "id11699,id11700,id11701,id11702");
            return _MeetPlayerAndVip;
        }
    }

    //===================================================
    //战报
    public JSONArray Report
    {
        get
        {
            if (_Report != null) return _Report;
            _Report = new JSONArray();

            // Mixes keys from three ranges, id2969 and id2970, id6380, and id11692 and id11698,
            // passed in one string in that order.
            Language.AddRange(_Report, "id2969,id2970,id6380,id11692,id11698");
            return _Report;
        }
    }

    //===================================================
    //建造传送带+训练营
    public JSONArray ConstructConveyorBootCamp
    {
        get
        {
            if (_ConstructConveyorBootCamp != null) return _ConstructConveyorBootCamp;
            _ConstructConveyorBootCamp = new JSONArray();

            Language.AddRange(_ConstructConveyorBootCamp, "id2953,id2954");
            return _ConstructConveyorBootCamp;
        }
    }

    //===================================================
    //军队开启+加速+招募
    public JSONArray TroopPreparationAndSpeedUp
    {
        get
        {
            if (_TroopPreparationAndSpeedUp != null) return _TroopPreparationAndSpeedUp;
            _TroopPreparationAndSpeedUp = new JSONArray();

            Language.AddRange(_TroopPreparationAndSpeedUp, "id2955,id2956,id2957,id2958,id2959");
            return _TroopPreparationAndSpeedUp;
        }
    }

    //===================================================
    //进行研究
    public JSONArray ConductResearch
    {
        get
        {
            if (_ConductResearch != null) return _ConductResearch;
            _ConductResearch = new JSONArray();

            Language.AddRange(_ConductResearch, "id2950,id2951,id2952");
            return _ConductResearch;
        }
    }

    //===================================================
    //加速行军+掠夺+战报
    public JSONArray MarchBoostMarchAndReport
    {
        get
        {
            if (_MarchBoostMarchAndReport != null) return _MarchBoostMarchAndReport;
            _MarchBoostMarchAndReport = new JSONArray();

            // The longest list here: nine keys, id2960 through id2968, passed to AddRange in a
            // single string.
            Language.AddRange(_MarchBoostMarchAndReport, "id2960,id2961,id2962,id2963,id2964,id2965,id2966,id2967,id2968");
            return _MarchBoostMarchAndReport;
        }
    }
}
