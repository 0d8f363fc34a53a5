namespace Braredex.Vikings.Server.API.Dictionary
{
    /// <summary>
    /// The kinds of units.
    /// </summary>
    public enum UnitId
    {
        Melee = 1,
        Ranged,
        Cavalry,
        Killer,
        Siege,
        Scout,
    }
}
