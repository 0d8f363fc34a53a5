namespace Braredex.Vikings.Server.API
{
    /// <summary>
    /// The kinds of a player's statistics the server keeps; the value indexes
    /// Language.Information_AboutOtherPlayers_Dialog.Statistics_List.
    /// </summary>
    public enum StatisticType
    {
        MaxLevelOfPower = 31,
    }
}
