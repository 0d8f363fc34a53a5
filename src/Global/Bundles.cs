using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The asset bundles the game downloads. The textures come as blank placeholders named after
/// their paths (Resources.Load), handed to the waiter's callback as they load, on the next frame.
/// </summary>
public static class Bundles
{
    public static readonly TextureBundles Textures = new TextureBundles();

    /// <summary>
    /// The bundle files the game knows, by path.
    /// </summary>
    public static readonly Dictionary<string, BundleFile> Files = new Dictionary<string, BundleFile>();

    public class BundleFile
    {
        public string Url;
    }

    public class TextureBundles
    {
        public void Load(LoadWaiter<Texture2D> waiter, string path, bool async, int priority = 0)
        {
            CoreBase.Instance.StartCoroutine(Deliver(waiter, path));
        }

        private static IEnumerator Deliver(LoadWaiter<Texture2D> waiter, string path)
        {
            yield return null;
            waiter.Callback(Resources.Load<Texture2D>(path));
        }

        /// <summary>
        /// A placeholder holds nothing to unload.
        /// </summary>
        public void UnloadAsset(string path, UnloadType type = UnloadType.Normal)
        {
        }
    }
}

public enum UnloadType
{
    Normal,
}

/// <summary>
/// Who waits for an asset and what to do with it once loaded.
/// </summary>
public class LoadWaiter<T>
{
    public bool Preload;
    public object sender;
    public Action<T> Callback;
}
