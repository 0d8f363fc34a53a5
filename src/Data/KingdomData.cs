using Braredex.Common.Gameplay.API;

namespace Data
{
    /// <summary>
    /// A kingdom of the map: its id, its king's name, its place on the kingdoms grid and the wonder
    /// it holds.
    /// </summary>
    public class KingdomData
    {
        public int KingdomId;
        public string KingName;
        public Point Point;
        public WonderType WonderType;
    }
}
