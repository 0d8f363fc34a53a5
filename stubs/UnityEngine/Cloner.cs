// Stand-in for the Unity engine's Instantiate: copies a GameObject's hierarchy with the fields the
// engine would serialize (public ones, [SerializeField] ones and the state of the engine's own
// components, but no [NonSerialized] one), pointing references inside the hierarchy at the copies,
// then wakes the copy.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    internal static class Cloner
    {
        internal static GameObject Clone(GameObject source, Transform parent)
        {
            var map = new Dictionary<Object, Object>();
            var loading = PlayerLoop.LoadingAsset;
            PlayerLoop.LoadingAsset = true;
            var clone = Copy(source, map);
            PlayerLoop.LoadingAsset = loading;
            foreach (var pair in map.Where(p => p.Key is Component))
            {
                CopyFields(pair.Key, pair.Value, map);
            }
            if (parent != null) clone.transform.SetParent(parent, false);
            if (!loading)
            {
                foreach (var g in clone.Walk())
                {
                    g.IsAsset = false;
                    PlayerLoop.Objects.Add(g);
                }
                foreach (var g in clone.Walk()) g.Components.ForEach(PlayerLoop.Added);
            }
            return clone;
        }

        private static GameObject Copy(GameObject source, Dictionary<Object, Object> map)
        {
            // The copy keeps the source's name; Unity's Instantiate appends "(Clone)" to it.
            var clone = new GameObject(source.name) { layer = source.layer, tag = source.tag };
            clone.SetActive(source.activeSelf);
            map[source] = clone;
            map[source.transform] = clone.transform;
            foreach (var component in source.Components.Skip(1))
            {
                map[component] = clone.AddComponent(component.GetType());
            }
            foreach (Transform child in source.transform)
            {
                Copy(child.gameObject, map).transform.SetParent(clone.transform, false);
            }
            return clone;
        }

        private static void CopyFields(Object from, Object to, Dictionary<Object, Object> map)
        {
            for (var type = from.GetType(); type != typeof(Component); type = type.BaseType)
            {
                foreach (var field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (field.IsInitOnly || field.IsNotSerialized || !field.IsPublic && !field.IsDefined(typeof(SerializeField)) && type.Assembly != typeof(Cloner).Assembly) continue;
                    field.SetValue(to, Remap(field.GetValue(from), map));
                }
            }
        }

        private static object Remap(object value, Dictionary<Object, Object> map)
        {
            var o = value as Object;
            if (o != null) return map.TryGetValue(o, out var copy) ? copy : o;
            var array = value as Array;
            if (array != null)
            {
                var result = (Array)array.Clone();
                for (var i = 0; i < result.Length; i++) result.SetValue(Remap(result.GetValue(i), map), i);
                return result;
            }
            var list = value as IList;
            if (list != null && value.GetType().IsGenericType)
            {
                var result = (IList)Activator.CreateInstance(value.GetType());
                foreach (var item in list) result.Add(Remap(item, map));
                return result;
            }
            // Any other reference, such as a [Serializable] class instance or a dictionary, is
            // shared with the copy here; Unity copies serializable class instances by value and
            // does not copy fields of types it cannot serialize.
            return value;
        }
    }
}
