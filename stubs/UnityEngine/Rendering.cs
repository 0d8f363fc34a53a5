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
        public bool useLightProbes { get; set; } = true;
        public Material[] sharedMaterials { get; set; } = new Material[0];

        public Material sharedMaterial
        {
            get { return sharedMaterials.Length == 0 ? null : sharedMaterials[0]; }
            set
            {
                var materials = sharedMaterials.Length == 0 ? new Material[1] : (Material[])sharedMaterials.Clone();
                materials[0] = value;
                sharedMaterials = materials;
            }
        }

        public Matrix4x4 worldToLocalMatrix
        {
            get { return transform.localToWorldMatrix.inverse; }
        }

        /// <summary>A unit cube around the object, scaled with it.</summary>
        public Bounds bounds
        {
            get
            {
                var half = transform.lossyScale / 2;
                return new Bounds { min = transform.position - half, max = transform.position + half };
            }
        }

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

    public class MeshRenderer : Renderer
    {
    }

    public class SkinnedMeshRenderer : Renderer
    {
    }

    public class Texture : Object
    {
        public int width { get; protected set; }
        public int height { get; protected set; }
    }

    /// <summary>A blank placeholder texture, one pixel square unless made with a size.</summary>
    public class Texture2D : Texture
    {
        public Texture2D() : this(1, 1)
        {
        }

        public Texture2D(int width, int height)
        {
            this.width = width;
            this.height = height;
        }
    }

    public class Sprite : Object
    {
        public Texture2D texture { get; private set; }

        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot, float pixelsPerUnit)
        {
            // This keeps only the texture and its name, and it ignores rect, pivot and
            // pixelsPerUnit. A Unity sprite takes its area, pivot and scale from them.
            return new Sprite { texture = texture, name = texture.name };
        }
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
            mainTexture = source.mainTexture;
            _values = new Dictionary<string, object>(source._values);
        }

        public Shader shader { get; set; }
        public int renderQueue { get; set; }
        public Texture mainTexture { get; set; }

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
            return Get<float>(propertyName);
        }

        public void SetVector(string propertyName, Vector4 value)
        {
            _values[propertyName] = value;
        }

        public Vector4 GetVector(string propertyName)
        {
            return Get<Vector4>(propertyName);
        }

        public void SetMatrix(string propertyName, Matrix4x4 value)
        {
            _values[propertyName] = value;
        }

        public void SetTexture(string propertyName, Texture value)
        {
            _values[propertyName] = value;
        }

        public Texture GetTexture(string propertyName)
        {
            return Get<Texture>(propertyName);
        }

        private T Get<T>(string propertyName)
        {
            object value;
            return _values.TryGetValue(propertyName, out value) ? (T)value : default(T);
        }
    }

    public class Shader : Object
    {
        public static Shader Find(string name)
        {
            // This always gives a new shader with the asked name, even for a name no shader has,
            // so two calls with one name give unequal objects. Unity returns null when no shader
            // of that name is found.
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
