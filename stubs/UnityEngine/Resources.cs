// Stand-in for the Unity engine's Resources: Load reads the folder "Resources" beside the running
// program. A prefab is a JSON file (path + ".json") naming the children and components that code
// looks up; a prefab with no file loads as a blank GameObject, and any other asset as a blank
// placeholder, each named after its path. Loaded assets stay out of the scene until instantiated.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;

namespace UnityEngine
{
    public static class Resources
    {
        private static readonly Dictionary<string, Object> Loaded = new Dictionary<string, Object>();

        public static T Load<T>(string path) where T : Object
        {
            return (T)Load(path, typeof(T));
        }

        public static Object Load(string path, Type type)
        {
            var key = type.FullName + ":" + path;
            Object asset;
            if (Loaded.TryGetValue(key, out asset)) return asset;
            var loading = PlayerLoop.LoadingAsset;
            PlayerLoop.LoadingAsset = true;
            try
            {
                var file = Path.Combine(AppContext.BaseDirectory, "Resources", path + ".json");
                if (type != typeof(GameObject))
                {
                    asset = (Object)Activator.CreateInstance(type, true);
                    asset.name = path;
                }
                else
                {
                    asset = File.Exists(file) ? Build(path, JsonDocument.Parse(File.ReadAllText(file)).RootElement) : new GameObject(path);
                }
            }
            finally
            {
                PlayerLoop.LoadingAsset = loading;
            }
            return Loaded[key] = asset;
        }

        private static GameObject Build(string name, JsonElement spec)
        {
            var gameObject = new GameObject(name);
            JsonElement part;
            if (spec.TryGetProperty("components", out part))
            {
                foreach (var component in part.EnumerateArray()) gameObject.AddComponent(FindType(component.GetString()));
            }
            if (spec.TryGetProperty("children", out part))
            {
                foreach (var child in part.EnumerateObject()) Build(child.Name, child.Value).transform.SetParent(gameObject.transform, false);
            }
            return gameObject;
        }

        private static Type FindType(string name)
        {
            return AppDomain.CurrentDomain.GetAssemblies().SelectMany(a => a.GetTypes())
                .First(t => (t.FullName == name || t.Name == name) && typeof(Component).IsAssignableFrom(t));
        }
    }
}
