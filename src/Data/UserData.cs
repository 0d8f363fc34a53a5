namespace Data
{
    /// <summary>
    /// The player: the city the game shows.
    /// </summary>
    public class UserData
    {
        public CityData CurrentCity;
    }

    /// <summary>
    /// A city of the player: its kingdom and its phantom, if it has one.
    /// </summary>
    public class CityData
    {
        public int KingdomId;
        public CityPhantomData CityPhantom;
    }

    /// <summary>
    /// The phantom of a city; its point's Z is the kingdom it stands in.
    /// </summary>
    public class CityPhantomData
    {
        public Point Point;
    }
}
