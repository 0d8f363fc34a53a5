using System.Collections.Generic;
using Braredex.Common.Gameplay.API;

namespace DictionaryInfo
{
    /// <summary>
    /// The game rules the server sends.
    /// </summary>
    public class GameDictionary
    {
        public readonly Dictionary<WonderType, Wonder> Wonders = new Dictionary<WonderType, Wonder>();
    }

    public class Wonder
    {
        public string WonderMapIcon;
    }
}
