using Braredex.Vikings.Server.API.Dictionary;

namespace DictionaryInfo
{
    /// <summary>
    /// An item of the game: its kind, its value (points, experience, energy or resources it gives),
    /// its shop tab, where it can be had and its place in the shop's order.
    /// </summary>
    public class Item
    {
        public int Id;
        public ItemType Type;
        public int Value;
        public ItemGroup ItemGroup;
        public ItemAccessTypes AccessType;
        public int SortId;
    }

    public class VipLevel
    {
        public int Points;
    }
}
