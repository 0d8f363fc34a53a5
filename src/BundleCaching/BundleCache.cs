/*
 * Keeps one Bundle object per address in a shared cache. Get creates an unloaded Bundle on the
 * first request and returns that same object afterwards, while Load and Unload change its asset
 * and state in place.
 */
using System.Collections.Generic;
using UnityEngine;

namespace BundleCaching
{
    /// <summary>
    /// The asset bundles the game has fetched, one per address.
    /// </summary>
    public class BundleCache
    {
        /// <summary>
        /// Created once with the type, and every caller shares it.
        /// </summary>
        private static readonly BundleCache _instance = new BundleCache();
        private readonly Dictionary<string, Bundle> _bundles = new Dictionary<string, Bundle>();

        public static BundleCache Instance
        {
            get { return _instance; }
        }

        public Bundle Get(string url)
        {
            Bundle bundle;
            // The dictionary's default comparer is ordinal, so addresses that differ only in case
            // get separate bundles.
            if (!_bundles.TryGetValue(url, out bundle)) _bundles[url] = bundle = new Bundle(url);
            return bundle;
        }
    }

    /// <summary>
    /// A bundle at its address: once loaded, its asset; the file stays cached after the first load.
    /// </summary>
    public class Bundle
    {
        public Bundle(string url)
        {
            Url = url;
            State = "None";
        }

        public string Url { get; private set; }
        public bool IsFileCached { get; private set; }
        public bool IsCreated { get; private set; }
        public bool IsError { get; private set; }
        public string State { get; private set; }
        public string Error { get; private set; }
        public AssetBundle Asset { get; private set; }

        public void Load(bool async)
        {
            Asset = new AssetBundle(Url);
            IsFileCached = IsCreated = true;
            State = "Created";
        }

        public void Unload(bool unloadAllLoadedObjects)
        {
            Asset = null;
            IsCreated = false;
            // IsFileCached is left as it was, so once loaded, a bundle keeps reporting its file
            // cached.
            State = "Unloaded";
        }

        public override string ToString()
        {
            return Url;
        }
    }
}
