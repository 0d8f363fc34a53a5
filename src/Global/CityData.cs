using System.Collections.Generic;

/// <summary>
/// A city of the player: its kingdom and map point, its hero, buildings and units, and its
/// phantom, if it has one.
/// </summary>
public class CityData
{
    public int Id;
    public int KingdomId;
    public Point Point;
    public Data.HeroData Hero = new Data.HeroData();
    public readonly Dictionary<int, Data.BuildingData> Buildings = new Dictionary<int, Data.BuildingData>();
    public readonly List<Data.UnitData> Units = new List<Data.UnitData>();
    public Data.CityPhantomData CityPhantom;
}

