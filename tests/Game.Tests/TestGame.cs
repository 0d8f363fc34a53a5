using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Game.Tests
{
    /// <summary>
    /// Starts each test on an empty scene, and boots the game as the host does.
    /// </summary>
    public abstract class TestGame
    {
        protected TestGame()
        {
            PlayerLoop.Reset();
        }

        /// <summary>Writes a language table holding the given keys, the rest of "idN" keys text "tN".</summary>
        public static string WriteTable(Dictionary<string, string> texts, string name = "en")
        {
            var path = Path.Combine(Path.GetTempPath(), "gametests", name + ".json");
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            var table = Enumerable.Range(0, 12927).ToDictionary(i => "id" + i, i => "t" + i);
            foreach (var pair in texts) table[pair.Key] = pair.Value;
            File.WriteAllText(path, System.Text.Json.JsonSerializer.Serialize(table));
            return path;
        }

        /// <summary>Gives the player a city and makes it the current one.</summary>
        public static CityData City(int id = 1)
        {
            var city = new CityData { Id = id };
            CoreBase.Game.User.Cities.Add(city);
            CoreBase.Game.User.CurrentCityId = id;
            return city;
        }

        /// <summary>A new object under the parent, at the local position.</summary>
        public static GameObject Make(string name, Transform parent = null, Vector3 position = default(Vector3))
        {
            var gameObject = new GameObject(name);
            if (parent != null) gameObject.transform.SetParent(parent, false);
            gameObject.transform.localPosition = position;
            return gameObject;
        }

        /// <summary>A new object with the component.</summary>
        public static T Add<T>(string name, Transform parent = null, Vector3 position = default(Vector3)) where T : Component
        {
            return Make(name, parent, position).AddComponent<T>();
        }

        /// <summary>Creates the boot object with CoreBase and a table, as the host does.</summary>
        public static CoreBase Boot(Dictionary<string, string> texts = null, int frames = 1)
        {
            var boot = new GameObject("Boot").AddComponent<CoreBase>();
            boot.LanguageFile = WriteTable(texts ?? new Dictionary<string, string>());
            PlayerLoop.RunFrames(frames);
            return boot;
        }
    }
}
