// Stand-in for the Unity engine's scenes, asset bundles, layers and 3D scene objects: a scene loads
// from a placeholder prefab in Resources/Scenes named after it (its root is named "Scene"), an
// asset bundle lists the scene it holds, and cameras, flares, probes and animators hold what is
// set on them and draw nothing.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public class RenderTexture : Texture
    {
        public RenderTexture(int width, int height, int depth)
        {
            this.width = width;
            this.height = height;
        }

        public bool autoGenerateMips { get; set; }

        public void Release()
        {
        }
    }

    public enum CameraClearFlags
    {
        Skybox = 1,
        SolidColor = 2,
    }

    /// <summary>The project's layers; a name that is new takes the next free layer.</summary>
    public static class LayerMask
    {
        private static readonly List<string> Names = new List<string> { "Default" };

        public static int NameToLayer(string layerName)
        {
            if (!Names.Contains(layerName)) Names.Add(layerName);
            return Names.IndexOf(layerName);
        }
    }

    public class Collider : Component
    {
    }

    public class Flare : Object
    {
    }

    public class LensFlare : Behaviour
    {
        public Flare flare;
        public float brightness;
        public float fadeSpeed;
        public Color color;
    }

    public class ReflectionProbe : Behaviour
    {
        public int cullingMask;
    }

    public class Animator : Behaviour
    {
        public string CurrentState { get; private set; }

        public void Play(string stateName)
        {
            CurrentState = stateName;
        }
    }

    /// <summary>The fog the renderer would draw.</summary>
    public static class RenderSettings
    {
        public static bool fog;
        public static Color fogColor;
        public static float fogDensity;
    }

    public struct Bounds
    {
        public Vector3 min;
        public Vector3 max;
    }

    /// <summary>A bundle that holds one scene, named after the bundle's file.</summary>
    public class AssetBundle : Object
    {
        private readonly string[] _scenes;

        public AssetBundle(string url)
        {
            name = url;
            _scenes = new[] { "Assets/Scenes/" + Path.GetFileNameWithoutExtension(url) + ".unity" };
        }

        public string[] GetAllScenePaths()
        {
            return _scenes;
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode
    {
        Single,
        Additive,
    }

    public static class SceneManager
    {
        private static readonly Dictionary<string, GameObject> Loaded = new Dictionary<string, GameObject>();

        public static AsyncOperation LoadSceneAsync(string sceneName, LoadSceneMode mode)
        {
            var root = Object.Instantiate(Resources.Load<GameObject>("Scenes/" + sceneName));
            root.name = "Scene";
            Loaded[sceneName] = root;
            return new AsyncOperation();
        }

        public static AsyncOperation UnloadSceneAsync(string sceneName)
        {
            GameObject root;
            if (Loaded.TryGetValue(sceneName, out root))
            {
                Object.Destroy(root);
                Loaded.Remove(sceneName);
            }
            return new AsyncOperation();
        }
    }
}
