using System.Collections.Generic;

/// <summary>
/// A city of the player: its kingdom and map point, its hero, buildings and units, its phantom
/// and the craft under way, if it has them, its silver and the armor in its store.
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
    public Data.CraftData Craft;
    public long Silver;
    public readonly List<Data.ArmorData> Armors = new List<Data.ArmorData>();
}

