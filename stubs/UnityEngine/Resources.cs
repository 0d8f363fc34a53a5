// Stand-in for the Unity engine's Resources: Load reads the folder "Resources" beside the running
// program. A prefab is a JSON file (path + ".json") naming the children and components that code
// looks up; a prefab with no file loads as a blank GameObject, and any other asset as a blank
// placeholder, each named after its path. A component is named by its type, or given as an object
// with "type" and the values of its fields or properties; one that holds an object takes the path
// of the child it points at. An atlas for LoadAll is a JSON file listing the names of
// its blank sprites. Loaded assets stay out of the scene until instantiated.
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
                    if (File.Exists(file))
                    {
                        var fields = new List<KeyValuePair<Component, JsonElement>>();
                        var root = Build(path, JsonDocument.Parse(File.ReadAllText(file)).RootElement, fields);
                        foreach (var pair in fields) SetFields(root, pair.Key, pair.Value);
                        asset = root;
                    }
                    else
                    {
                        asset = new GameObject(path);
                    }
                }
            }
            finally
            {
                PlayerLoop.LoadingAsset = loading;
            }
            return Loaded[key] = asset;
        }

        public static T[] LoadAll<T>(string path) where T : Object
        {
            var file = Path.Combine(AppContext.BaseDirectory, "Resources", path + ".json");
            if (!File.Exists(file)) return new T[0];
            return JsonDocument.Parse(File.ReadAllText(file)).RootElement.GetProperty("sprites").EnumerateArray()
                .Select(name => { var asset = (T)Activator.CreateInstance(typeof(T), true); asset.name = name.GetString(); return asset; }).ToArray();
        }

        /// <summary>Loads at once; a coroutine that yields the request goes on at the next frame.</summary>
        public static ResourceRequest LoadAsync<T>(string path) where T : Object
        {
            return new ResourceRequest { asset = Load<T>(path) };
        }

        private static GameObject Build(string name, JsonElement spec, List<KeyValuePair<Component, JsonElement>> fields)
        {
            var gameObject = new GameObject(name);
            JsonElement part;
            if (spec.TryGetProperty("components", out part))
            {
                foreach (var component in part.EnumerateArray())
                {
                    var isName = component.ValueKind == JsonValueKind.String;
                    var added = gameObject.AddComponent(FindType(isName ? component.GetString() : component.GetProperty("type").GetString()));
                    if (!isName) fields.Add(new KeyValuePair<Component, JsonElement>(added, component));
                }
            }
            if (spec.TryGetProperty("children", out part))
            {
                foreach (var child in part.EnumerateObject()) Build(child.Name, child.Value, fields).transform.SetParent(gameObject.transform, false);
            }
            return gameObject;
        }

        private static void SetFields(GameObject root, Component component, JsonElement values)
        {
            foreach (var value in values.EnumerateObject().Where(v => v.Name != "type"))
            {
                var field = component.GetType().GetField(value.Name);
                var type = field != null ? field.FieldType : component.GetType().GetProperty(value.Name).PropertyType;
                object content;
                if (!typeof(Object).IsAssignableFrom(type))
                {
                    content = value.Value.Deserialize(type, new JsonSerializerOptions { IncludeFields = true });
                }
                else
                {
                    var target = root.transform.Find(value.Value.GetString()).gameObject;
                    content = type == typeof(GameObject) ? (object)target : target.GetComponent(type);
                }
                if (field != null) field.SetValue(component, content);
                else component.GetType().GetProperty(value.Name).SetValue(component, content);
            }
        }

        private static Type FindType(string name)
        {
            return AppDomain.CurrentDomain.GetAssemblies().SelectMany(a => a.GetTypes())
                .First(t => (t.FullName == name || t.Name == name) && typeof(Component).IsAssignableFrom(t));
        }
    }

    public class AsyncOperation : YieldInstruction
    {
    }

    public class ResourceRequest : AsyncOperation
    {
        public Object asset { get; internal set; }
    }
}
