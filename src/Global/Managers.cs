using System;
using System.Collections.Generic;
using Braredex.Common.Gameplay.API;
using Data;

/// <summary>
/// The kingdoms the server sent, by id and by place.
/// </summary>
public class KingdomManager
{
    public readonly Dictionary<int, KingdomData> KingdomsById = new Dictionary<int, KingdomData>();
    public readonly Dictionary<Point, KingdomData> KingdomsByPoint = new Dictionary<Point, KingdomData>();
}

/// <summary>
/// The competitions: whether the player's kingdom is in a competition and against which kingdom.
/// </summary>
public class CompetitionsManager
{
    private bool _kingdomCompetition;

    public event Action Changed;

    public int EnemyKingdomId { get; private set; }

    public bool KingdomCompetitionIsActive()
    {
        return _kingdomCompetition;
    }

    public void SetKingdomCompetition(bool active, int enemyKingdomId)
    {
        _kingdomCompetition = active;
        EnemyKingdomId = enemyKingdomId;
        if (Changed != null) Changed();
    }
}

/// <summary>
/// Tells when the player's units change.
/// </summary>
public class UnitsManager
{
    public event Action Changed;

    public void RaiseChanged()
    {
        if (Changed != null) Changed();
    }
}

/// <summary>
/// Lookups over the game's data.
/// </summary>
public static class DataHelper
{
    public static DictionaryInfo.Wonder GetWonderById(WonderType id)
    {
        return CoreBase.Game.Dictionary.Wonders[id];
    }
}
