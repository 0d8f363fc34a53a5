// Stand-in for the Unity engine's renderers, materials and sprites: they hold what the game sets
// on them and draw nothing. A material keeps the values set on it; it has a property once a value
// is set under its name. Renderer.material copies the shared material on first use, as the engine
// does.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Renderer : Component
    {
        private bool _instanced;

        public bool enabled { get; set; } = true;
        public int sortingOrder { get; set; }
        public string sortingLayerName { get; set; }
        public Material sharedMaterial { get; set; }

        public Material material
        {
            get
            {
                if (!_instanced && sharedMaterial != null)
                {
                    sharedMaterial = new Material(sharedMaterial);
                    _instanced = true;
                }
                return sharedMaterial;
            }
            set
            {
                sharedMaterial = value;
                _instanced = true;
            }
        }
    }

    public class SpriteRenderer : Renderer
    {
        public Sprite sprite { get; set; }
    }

    public class Sprite : Object
    {
    }

    public class Material : Object
    {
        private readonly Dictionary<string, object> _values = new Dictionary<string, object>();

        public Material(Shader shader)
        {
            this.shader = shader;
        }

        public Material(Material source)
        {
            name = source.name + " (Instance)";
            shader = source.shader;
            renderQueue = source.renderQueue;
            _values = new Dictionary<string, object>(source._values);
        }

        public Shader shader { get; set; }
        public int renderQueue { get; set; }

        public bool HasProperty(string propertyName)
        {
            return _values.ContainsKey(propertyName);
        }

        public void SetFloat(string propertyName, float value)
        {
            _values[propertyName] = value;
        }

        public float GetFloat(string propertyName)
        {
            object value;
            return _values.TryGetValue(propertyName, out value) ? (float)value : 0;
        }
    }

    public class Shader : Object
    {
        public static Shader Find(string name)
        {
            return new Shader { name = name };
        }
    }

    public sealed class RangeAttribute : Attribute
    {
        public RangeAttribute(float min, float max)
        {
        }
    }

    public sealed class ContextMenu : Attribute
    {
        public ContextMenu(string itemName)
        {
        }
    }

    public sealed class ExecuteInEditMode : Attribute
    {
    }

    public sealed class HideInInspector : Attribute
    {
    }

    public sealed class HeaderAttribute : Attribute
    {
        public HeaderAttribute(string header)
        {
        }
    }
}
