namespace Braredex.Vikings.Server.API
{
    /// <summary>
    /// The kinds of a player's statistics the server keeps.
    /// </summary>
    public enum StatisticType
    {
        MaxLevelOfPower,
    }
}
