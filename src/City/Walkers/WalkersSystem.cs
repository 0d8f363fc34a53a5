/*
 * Spawns walker prefabs under a "walkers" child object while fewer than MaxWalkers are active, and
 * sends each one off from a random checkpoint that can spawn. In edit mode it only flattens child
 * positions to y = 0 every frame. In play mode Awake does that once, collects the spawn points and
 * creates the container. Each spawned walker gets shadow setup through CreateShadows. Planar
 * shadow materials are driven by a hidden "Shadow" child, or shared diffuse materials are used
 * when dynamic shadows are off. A cache of renderers records which shadow materials to add or
 * remove when the global dynamic-shadow setting changes.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Data;

namespace City.Walkers
{
    [ExecuteInEditMode]
    public class WalkersSystem : MonoBehaviour
    {
        [Header("Настройки спауна волкеров")]
        public List<GameObject> WalkerPrefabs = new List<GameObject>();
        public int MaxWalkers = 10;
        public float MinSpawnTime = 0;
        public float MaxSpawnTime = 0;

        private bool lastOk = false;
        private float _nextSpawnTime = 0f;

        protected List<CheckPoint> SpawnPoints = new List<CheckPoint>();

        [NonSerialized]
        public List<Walker> ActiveWalkers = new List<Walker>();
        
        private Transform _walkersTransform = null;
        
        private GameObject _walkerObj = null;
        private Transform _animations = null;

        private const string _sortingLayerName = "Default";

        private void Awake()
        {
            // ExecuteInEditMode makes Awake run in the editor too, but setup happens only in play
            // mode.
            if (!Application.isPlaying)
                return;

            FixChildTransforms(transform);

            var spawns = GetComponentsInChildren<CheckPoint>();
            foreach (var spawn in spawns)
            {
                if (spawn.CanSpawn)
                {
                    SpawnPoints.Add(spawn);
                }
            }

            // With no non-null prefab the whole object is deactivated, so Update never runs to
            // spawn.
            if (WalkerPrefabs.Find(prefab => prefab != null) == null)
            {
                CoreBase.LogError(this.name + " no walker prefabs!!!");
                gameObject.SetActive(false);
                return;
            }

            var walkers = new GameObject("walkers");
            _walkersTransform = walkers.transform;
            _walkersTransform.parent = transform;
            _walkersTransform.localPosition = Vector3.zero;
            _walkersTransform.localScale = Vector3.one;
            _walkersTransform.localRotation = Quaternion.identity;
        }

        /// <summary>
        /// Recursively sets local y to 0 on every descendant. A CheckPoint with doNotFixPosition is
        /// skipped along with its whole subtree.
        /// </summary>
        private void FixChildTransforms(Transform myTr)
        {
            for (var iObj = 0; iObj < myTr.childCount; iObj++)
            {
                var tr = myTr.GetChild(iObj);
                var scriptPoint = tr.gameObject.GetComponent<CheckPoint>();
                if (scriptPoint != null && scriptPoint.doNotFixPosition)
                {
                    continue;
                }

                var pos = tr.localPosition;
                pos.y = 0;
                tr.localPosition = pos;
                FixChildTransforms(tr);
            }
        }

        /// <summary>
        /// Cache key for shared non-dynamic materials. Two textures with the same name end up
        /// sharing one material.
        /// </summary>
        private struct MaterialData
        {
            public string texture;
            public string shader;
        }
        
        private bool isDynamicShadows = true;

        /// <summary>
        /// Static, so every WalkersSystem instance shares this material cache.
        /// </summary>
        private static readonly Dictionary<MaterialData, Material> materialsCache = new Dictionary<MaterialData, Material>();

        //Параметры шейдера для шадоу
        public void CreateShadows(Transform walker)
        {
            // Without a city view instance no shadow setup happens at all.
            if (CityView_v2.Instance == null)
                return;

            var dynamicShadows = CityView_v2.Instance.DynamicShadows;
            if (walker.name.Contains("archer_onTheWall"))
                return;

            var color = Vector4.zero;

            // The shadow source is this system's own child named Shadow, else Shadow3. Its
            // _DiffuseTint gives the shadow colour, with alpha forced to 0.8, and its renderer is
            // then hidden.
            Transform shadow = transform.FindChild("Shadow");// Юнити не дает получить скрытые объекты        
            if (shadow == null)
            {
                shadow = transform.FindChild("Shadow3");
            }

            if (shadow != null && shadow.gameObject.name.ToLower().Contains("shadow") && shadow.GetComponent<Renderer>() != null)
            {
                var mat = shadow.GetComponent<Renderer>().sharedMaterial != null ? shadow.GetComponent<Renderer>().sharedMaterial : shadow.GetComponent<Renderer>().material;
                if (mat != null)
                {
                    color = mat.GetVector("_DiffuseTint");
                }

                color = new Vector4(color.x, color.y, color.z, 0.8f);

                shadow.GetComponent<Renderer>().enabled = false;

            }

            // AttachShadow reads the shadow renderer's matrix, so skinned models are processed
            // only when such a renderer exists.
            if (shadow != null && shadow.GetComponent<Renderer>() != null)
            {
                var models = walker.GetComponentsInChildren<SkinnedMeshRenderer>(true);
                foreach (var model in models)
                {
                    AttachShadow(model, shadow, color, dynamicShadows);
                }
            }

            // An Animation child with its own Shadow child supplies the colour and receiver for
            // its skinned models. These models may already have been processed by the loop above
            // and are processed again here.
            var listAnimations = walker.transform.GetComponentsInChildren<Animation>(true);
            foreach (var anim in listAnimations)
            {
                Transform am_shadow = anim.transform.FindChild("Shadow");
                if (am_shadow != null && am_shadow.GetComponent<Renderer>() != null)
                {
                    am_shadow.GetComponent<Renderer>().enabled = false;

                    color = am_shadow.GetComponent<Renderer>().sharedMaterial.GetVector("_DiffuseTint");
                    color = new Vector4(color.x, color.y, color.z, 0.8f);

                    var models = anim.transform.GetComponentsInChildren<SkinnedMeshRenderer>(true);
                    foreach (var model in models)
                    {
                        AttachShadow(model, am_shadow, color, dynamicShadows);
                    }
                }

            }

            var renderers = walker.GetComponentsInChildren<Renderer>(true);
            foreach (var rend in renderers)
            {
                ProcessShaderEditor(rend);
            }

            // Registers this walker's multi-material renderers and applies the current shadow
            // setting to them.
            UpdateShadowsDynamicsState(walker);
        }

        protected void ProcessShaderEditor(Renderer mr)
        {
        }

        private void AttachShadow(SkinnedMeshRenderer model, Transform shadow, Color shadowColor, bool isDynamic)
        {
            // Dynamic shadows off: models share one cached Custom/Diffuse material per texture
            // name, so a change to that material shows on every walker using it.
            model.useLightProbes = false;
            if (!isDynamic)
            {
                var data = default(MaterialData);
                data.texture = model.sharedMaterial.mainTexture == null ? string.Empty : model.sharedMaterial.mainTexture.name;
                data.shader = "Diffuse";

                Material material = null;
                if (!materialsCache.TryGetValue(data, out material))
                {
                    var diffuseShader = Shader.Find("Custom/Diffuse");
                    material = new Material(diffuseShader);
                    material.mainTexture = model.GetComponent<Renderer>().sharedMaterial.mainTexture;
                    materialsCache.Add(data, material);
                }

                model.sharedMaterial = material;

                return;
            }

            if (model.sharedMaterial == null)
            {
                CoreBase.LogWarning("No material on model: " + model.name);
                return;
            }
            // Dynamic shadows on: each model gets its own new material. _World2Receiver takes the
            // shadow renderer's world-to-local matrix once at spawn, and nothing here updates it
            // afterwards.
            var walkerMat = new Material(Shader.Find("Custom/Diffuse Shadowed")) {name = "Diffuse Shadowed"};
            walkerMat.mainTexture = model.sharedMaterial.mainTexture;
            model.sharedMaterial = walkerMat;
            model.sharedMaterial.SetMatrix("_World2Receiver", shadow.GetComponent<Renderer>().worldToLocalMatrix);
            model.sharedMaterial.SetVector("_ShadowColor", shadowColor);
            model.sortingLayerName = _sortingLayerName;
            model.sortingOrder = 3;
        }


        public void UpdateShadowsDynamicsState(Transform walker = null)
        {
            if (walker != null)
            {
                // Iterates over a copy of the keys because entries are removed inside the loop.
                // Destroyed renderers compare as false.
                foreach (var renderer in new List<Renderer>(renderersCache.Keys))
                {
                    if (!renderer)
                        renderersCache.Remove(renderer);
                }

                var models = walker.GetComponentsInChildren<MeshRenderer>(true);
                foreach(var model in models)
                {
                    PopulateRenderersCache(model);
                }

                var skinnedModels = walker.GetComponentsInChildren<SkinnedMeshRenderer>(true);
                foreach(var model in skinnedModels)
                {
                    PopulateRenderersCache(model);
                }
            }

            // Materials are toggled only when the global setting differs from the last one
            // applied; isDynamicShadows starts as true. A new walker's renderers were already
            // brought in line by PopulateRenderersCache.
            if (isDynamicShadows == CityView_v2.Instance.DynamicShadows)
                return;

            isDynamicShadows = CityView_v2.Instance.DynamicShadows;
            foreach (var kvp in renderersCache)
            {
                // Destroyed renderers compare as false in Unity. They are skipped here and leave
                // the cache when the next walker registers.
                if (!kvp.Key)
                    continue;

                UpdateSeparatedRendererShadowState(kvp.Key, kvp.Value);
            }
        }

        /// <summary>
        /// Maps each renderer to the materials whose names contain "shadow". These are the ones
        /// removed or restored.
        /// </summary>
        private Dictionary<Renderer, List<Material>> renderersCache = new Dictionary<Renderer, List<Material>>();

        private void PopulateRenderersCache(Renderer skin)
        {
            // Only renderers with two or more material slots are considered.
            if (skin.sharedMaterials.Length < 2)
                return;

            var resultList = new List<Material>();
            foreach (var mat in skin.sharedMaterials)
            {
                if (mat != null && mat.name.ToLower().IndexOf("shadow") > -1 && resultList.IndexOf(mat) < 0)
                {
                    resultList.Add(mat);
                }
            }

            if (resultList.Count > 0)
            {
                renderersCache.Add(skin, resultList);
                UpdateSeparatedRendererShadowState(skin, resultList);
            }
        }

        /// <summary>
        /// Rebuilds the material array. Null slots are dropped, then shadow materials are removed
        /// when dynamic shadows are off or appended at the end when on. For example, [body, shadow]
        /// becomes [body], and later [body, shadow] again.
        /// </summary>
        private void UpdateSeparatedRendererShadowState(Renderer renderer, List<Material> shadowsList)
        {
            var newMaterials = new List<Material>();
            foreach (var mat in renderer.sharedMaterials)
            {
                if (mat != null)
                {
                    newMaterials.Add(mat);
                }
            }

            foreach (var mat in shadowsList)
            {
                if (!isDynamicShadows && newMaterials.IndexOf(mat) > -1)
                {
                    newMaterials.Remove(mat);
                }
                else if (isDynamicShadows && newMaterials.IndexOf(mat) < 0)
                {
                    newMaterials.Add(mat);
                }
            }

            renderer.sharedMaterials = newMaterials.ToArray();
        }

        private void Update()
        {
            if (!Application.isPlaying)
            {
                FixChildTransforms(transform);
                return;
            }

            if (SpawnPoints.Count == 0)
            {
                return;
            }

            // lastOk is true when the system was full on the previous frame. In that case the
            // timer is only rescheduled, so the first spawn after a walker leaves waits a fresh
            // random delay.
            if (ActiveWalkers.Count < MaxWalkers)
            {
                if (lastOk)
                {
                    _nextSpawnTime = Time.time + UnityEngine.Random.Range(MinSpawnTime, MaxSpawnTime);
                }
                else if (_nextSpawnTime < Time.time)
                {
                    _nextSpawnTime = Time.time + UnityEngine.Random.Range(MinSpawnTime, MaxSpawnTime);

                    // Any prefab slot can be picked, including null ones. A null pick logs an
                    // error and skips this spawn with the timer already moved on.
                    var walkerPrefab = WalkerPrefabs[UnityEngine.Random.Range(0, WalkerPrefabs.Count)];
                    if (walkerPrefab == null)
                    {
                        CoreBase.LogError(this.name + " Walker prefab is NULL!!!");
                        return;
                    }
                    GameObject obj = Instantiate(walkerPrefab);
                    if (obj != null)
                    {
                        var objTransform = obj.transform;
                        objTransform.parent = _walkersTransform;
                        objTransform.localScale = Vector3.one;
                        objTransform.localPosition = Vector3.zero;
                        objTransform.localRotation = Quaternion.identity;

                        // Shadows are set up before the walker is registered and handed to a
                        // checkpoint.
                        CreateShadows(objTransform);
                    }


                    var walkerScript = obj != null ? obj.GetComponent<Walker>() : null;

                    if (walkerScript == null)
                    {
                        CoreBase.LogError("Can't get walker");
                    }
                    else
                    {
                        walkerScript.SetParent(this);
                        var spawnPoint = SpawnPoints[UnityEngine.Random.Range(0, SpawnPoints.Count)];
                        // The checkpoint takes over the walker from here.
                        spawnPoint.SpawnWalker(walkerScript);
                    }

                }
            }

            // Full means exactly MaxWalkers; this feeds the next frame's timer logic.
            lastOk = ActiveWalkers.Count == MaxWalkers;
        }
    }
}
