using System.Collections.Generic;

namespace Data
{
    /// <summary>
    /// The player: their cities and the one the game shows.
    /// </summary>
    public class UserData
    {
        public readonly List<CityData> Cities = new List<CityData>();
        public int CurrentCityId;

        public CityData CurrentCity
        {
            get { return Cities.Find(city => city.Id == CurrentCityId); }
        }

        /// <summary>
        /// The kingdom of the player's city.
        /// </summary>
        public int GetUserBaseKingdomId()
        {
            return CurrentCity.KingdomId;
        }
    }

    /// <summary>
    /// A city of the player: its kingdom and map point, its units and its phantom, if it has one.
    /// </summary>
    public class CityData
    {
        public int Id;
        public int KingdomId;
        public Point Point;
        public readonly List<UnitData> Units = new List<UnitData>();
        public CityPhantomData CityPhantom;
    }

    /// <summary>
    /// Units of one kind.
    /// </summary>
    public class UnitData
    {
        public Braredex.Vikings.Server.API.Dictionary.UnitId Id;
        public int Count;
    }

    /// <summary>
    /// The phantom of a city; its point's Z is the kingdom it stands in.
    /// </summary>
    public class CityPhantomData
    {
        public Point Point;
    }
}
