/*
 * Loads a model's scene from an asset bundle, adds it to the running scenes, and sets up its
 * cameras to render the model, sharing one helper among users through a reference count. CreateNew
 * starts the count at one, and CreateExists adds a user, restarting the load if the helper was
 * cleaned. Clean drops a user and, at zero, releases everything unless a load is running; in that
 * case the load coroutine sees _isCleaned and releases at its next check. After Setup the scene is
 * left hidden, and FireCallback, which subclasses override, marks the end of a load.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace Veltelix
{
    public abstract class ModelSceneHelper : MonoBehaviour
    {
        #region members

        /// <summary>
        /// Becomes true when the count reaches zero; the load coroutine reads it to abandon its
        /// work.
        /// </summary>
        protected bool _isCleaned = false;
        /// <summary>
        /// Records whether a caller wants the scene hidden; the load coroutine reads it to decide
        /// whether to fire the callback.
        /// </summary>
        protected bool _isHided;
        /// <summary>
        /// Non-null while a load coroutine runs; LoadScene uses it to avoid starting a second one.
        /// </summary>
        protected IEnumerator _loadSceneCoroutine;
        protected BundleCaching.Bundle _sceneBundle;
        /// <summary>
        /// Tells CleanResources whether the scene at _scenePath must be unloaded.
        /// </summary>
        protected bool _isSceneLoaded;
        protected string _scenePath;
        protected int _cacheKey;
        protected GameObject _scene;
        protected GameObject _goCamera2;
        protected GameObject _goCamera1;
        protected Camera _camera2;
        protected Camera _camera1;
        #endregion

        #region properties

        protected abstract bool IsLoading { get; }
        public abstract string ModelPath { get; }
        protected abstract string LayerName { get; }

        /// <summary>
        /// True only between a successful Setup and CleanResources; while it is false, Hide and
        /// Show only record the requested state.
        /// </summary>
        public bool IsReady { get; private set; }
        /// <summary>
        /// Number of users: 1 from CreateNew, +1 for each CreateExists, -1 for each Clean.
        /// </summary>
        public int Counter { get; private set; }

        public RenderTexture CurrentTexture
        {
            get
            {
                // Camera 1 wins when its object is active; after Hide both camera roots are
                // inactive, so the result is null.
                if(_camera1 && _camera1.gameObject.activeInHierarchy)
                    return _camera1.targetTexture;
                if(_camera2 && _camera2.gameObject.activeInHierarchy)
                    return _camera2.targetTexture;
                return null;
            }
        }

        #endregion

        //-------------------------------------------------------------    
        #region main methods

        public virtual void Clean()
        {
            CoreBase.LogWarning("ModelSceneHelper.Clean: _isCleaned='{0}', counter={1}, _loadSceneCoroutine={2}, _isSceneLoaded={3}", _isCleaned, Counter, _loadSceneCoroutine != null,  _isSceneLoaded);

            // Once the count has reached zero, later calls stop here, so Counter is not
            // decremented again.
            if(_isCleaned)
                return;

            if (_camera1)
            {
                // With true, GetComponentsInParent searches the camera's own object and its
                // ancestors, inactive ones included, and the first Animator found is enabled.
                var animators = _camera1.GetComponentsInParent<Animator>(true);
                if (animators.Length > 0)
                {
                    animators[0].enabled = true;
                }
            }

            // Example: CreateNew gives 1 and one CreateExists gives 2; the first Clean leaves 1
            // and returns, and the second reaches 0 and releases.
            Counter--;
            if(Counter > 0)
                return;

            _isCleaned = true;

            // While the subclass reports loading, release is left to LoadSceneCoroutine, which
            // checks _isCleaned after the bundle is created and again after the scene loads.
            if(IsLoading)
                return;
            CleanResources();
        }

        public virtual void Hide()
        {
            // The flag is set before the readiness check so that a load still running knows the
            // caller asked for hidden.
            _isHided = true;
            if(!IsReady || !_scene)
                return;

            if (_camera1)
            {
                // Detaching the target textures stops the cameras drawing into them while hidden.
                _camera1.targetTexture = null;
                _goCamera1.SetActive(false);
            }
            if (_camera2)
            {
                _camera2.targetTexture = null;
                _goCamera2.SetActive(false);
            }

            _scene.SetActive(false);
        }

        public void Show()
        {
            _isHided = false;
            if (!IsReady || !_scene)
                return;

            // Only the scene root is reactivated; the camera roots and target textures stay as
            // Hide left them.
            _scene.SetActive(true);
        }

        #endregion

        //-------------------------------------------------------------    
        #region utils

        protected static T CreateNew<T>(int key) where T : ModelSceneHelper
        {
            // A T created with key 7 gets an object named after T's class followed by _7; the
            // count starts at 1 for the caller.
            var go = new GameObject(typeof(T).Name + "_" + key);
            var helper = go.AddComponent<T>();
            helper.Counter = 1;
            helper._cacheKey = key;
            return helper;
        }

        protected virtual void CreateExists()
        {
            if (!_isCleaned)
            {
                CoreBase.LogWarning("ModelSceneHelper.CreateExists: Exist not cleaned scene helper: {0}", this);
            }

            Counter++;
            _isHided = false;

            // A helper cleaned during a load still holds its coroutine, so LoadScene starts
            // nothing new; the running load carries on with _isCleaned false and finishes
            // normally.
            if (_isCleaned)
            {
                _isCleaned = false;
                LoadScene();
            }
            else if (!IsLoading)
            {
                // Already loaded: the new user gets the callback through Helper.Wait with 0.3.
                // While loading, the coroutine's own callback serves it.
                Helper.Wait(0.3f, FireCallback);
            }
        }

        protected virtual bool LoadScene()
        {
            if (!CanLoadModel())
            {
                // The callback still fires when the model has no bundle entry, so a waiting caller
                // always hears back.
                FireCallback();
                return false;
            }

            if (_loadSceneCoroutine == null)
                CoreBase.Instance.StartCoroutine( _loadSceneCoroutine = LoadSceneCoroutine());

            return true;
        }

        protected virtual bool CanLoadModel()
        {
            // LoadSceneCoroutine indexes Bundles.Files with ModelPath without a further check, so
            // this test guards that lookup.
            return Bundles.Files.ContainsKey(ModelPath);
        }

        protected virtual void FireCallback()
        {
        }

        protected virtual IEnumerator LoadSceneCoroutine()
        {
            // One frame passes before the bundle is looked up.
            yield return null;
            var def = Bundles.Files[ModelPath];
            _sceneBundle = BundleCaching.BundleCache.Instance.Get(def.Url);
            if (!_sceneBundle.IsFileCached)
            {
                // A subclass hook that runs only when the bundle reports it is not cached.
                StopExtraLoaders();
            }
            _sceneBundle.Load(false);

            // Polls once per frame until the bundle object exists, with no time limit.
            while (!_sceneBundle.IsCreated)
            {
                yield return null;
            }
            CoreBase.Log("ModelSceneHelper.LoadSceneCoroutine: scene is loaded. Hero:{2}, _isCleaned:{3}, state={0}, error={1}, asset:'{4}'", _sceneBundle.State, _sceneBundle.Error, this, _isCleaned, _sceneBundle.Asset);
            // The helper was cleaned while the bundle loaded: release without a callback, since no
            // user remains.
            if(_isCleaned)
            {
                CleanResources();
                _loadSceneCoroutine = null;
                yield break;
            }

            // A failed or empty bundle is released, and the callback still fires.
            if(_sceneBundle.IsError || !_sceneBundle.Asset)
            {
                CleanResources();
                _loadSceneCoroutine = null;
                FireCallback();
                yield break;
            }

            var bundleScenes = _sceneBundle.Asset.GetAllScenePaths();
            // Exactly one scene is required; zero scenes also ends here.
            if (bundleScenes.Length != 1)
            {
                CoreBase.Log("ModelSceneHelper.LoadSceneCoroutine: Multiple scene found:{0}", bundleScenes.Length);
                CleanResources();
                _loadSceneCoroutine = null;
                FireCallback();
                yield break;
            }

            // Set before the async load starts, so any cleanup from here on unloads the scene.
            _isSceneLoaded = true;
            // The scene is loaded by name without folder or extension, e.g. a path ending in
            // Room.unity gives Room.
            _scenePath = Path.GetFileNameWithoutExtension(bundleScenes[0]);
            var sceneLoader = SceneManager.LoadSceneAsync(_scenePath, LoadSceneMode.Additive);
            yield return sceneLoader;
            CoreBase.Log("ModelSceneHelper.LoadSceneCoroutine: scene is created, _isCleaned={0}", _isCleaned);
            _loadSceneCoroutine = null;

            IsReady = Setup();
            // wasHided keeps the caller's request, because Hide sets _isHided to true; the scene
            // always leaves this step hidden.
            var wasHided = _isHided;
            Hide();

            // Clean reached zero while the scene was loading.
            if (_isCleaned)
            {
                CleanResources();
                yield break;
            }

            // A caller asked to hide during loading, so no callback is sent.
            if (wasHided)
            {
                yield break;
            }

            // need to show hero after full load
            yield return new WaitForSeconds(0.3f);
            FireCallback();
        }

        protected virtual void CleanResources()
        {
            // IsReady is cleared first, so Hide here only sets _isHided and returns without
            // touching the cameras or the scene.
            IsReady = false;
            Hide();
            if (_sceneBundle != null)
            {
                if (_isSceneLoaded)
                {
                    // The scene is unloaded before its bundle is released.
                    SceneManager.UnloadSceneAsync(_scenePath);
                    _isSceneLoaded = false;
                }
                _sceneBundle.Unload(false);
                _sceneBundle = null;
            }
            _scene = null;

            // Destroying the object ends this helper; a later user needs a new one from CreateNew.
            Destroy(gameObject);
        }

        protected virtual bool Setup()
        {
            CoreBase.Log("ModelSceneHelper.Setup: _sceneBundle='{0}'", _sceneBundle);
            if (_sceneBundle == null)
            {
                return false;
            }

            // The leading slash limits Find to root objects named Scene. Because the root is
            // renamed to LayerName right after, a later Find for /Scene will not return this one.
            _scene = GameObject.Find("/Scene");
            if(!_scene)
            {
                CoreBase.Log("ModelSceneHelper.Setup: Failed to find scene root");
                return false;
            }
            _scene.name = LayerName;
            // Layers are set before the cameras, whose culling masks are built from the same layer
            // names.
            SetupLayers();
            SetupCameras();
            SetupVFX();
            SetupInputs();

            return true;
        }

        /// <summary>
        /// Moves each object Helper.Traverse visits under the scene root to the LayerName layer,
        /// except objects that have a collider but no renderer. It then moves any CameraColliders
        /// or CameraCollider child to the CameraColliders layer.
        /// </summary>
        void SetupLayers()
		{
			var sceneLayer = LayerMask.NameToLayer(LayerName);
            Helper.Traverse(_scene.transform, (t) =>
            {
                var collider = t.GetComponent<Collider>();
                var renderer = t.GetComponent<Renderer>();
                if(collider && !renderer)
                    return;

                t.gameObject.layer = sceneLayer;
            });

            var cameraCollidersLayer = LayerMask.NameToLayer("CameraColliders");
            // Both spellings are looked up, and because this pass runs after the first, its layer
            // overrides the one set above.
            var camColl = _scene.transform.Find("CameraColliders");
            if (camColl)
            {
                Helper.SetLayer(camColl, cameraCollidersLayer);
            }

            camColl = _scene.transform.Find("CameraCollider");
            if (camColl)
            {
                Helper.SetLayer(camColl, cameraCollidersLayer);
            }
        }
        protected virtual void SetupCameras()
        {
            var cameras = _scene.GetComponentsInChildren<Camera>(true);
            foreach(var camera in cameras)
            {
                // Each camera must have a grandparent, which is taken as its root and activated;
                // e.g. a root named Rig_1 fills slot 1 and Rig_2 fills slot 2.
                var goRoot = camera.transform.parent.parent;
                goRoot.gameObject.SetActive(true);
                // The _1 test comes first, so a name containing both goes to slot 1. A later match
                // overwrites an earlier one, and roots matching neither stay active but unused.
                if (goRoot.name.Contains("_1"))
                {
                    _goCamera1 = goRoot.gameObject;
                    _camera1 = camera;
                }
                else if (goRoot.name.Contains("_2"))
                {
                    _goCamera2 = goRoot.gameObject;
                    _camera2 = camera;
                }
            }

            FixCamera(_camera1);
            FixCamera(_camera2);
        }

        void FixCamera(Camera cam)
        {
            if (!cam)
                return;
            
            cam.tag = "Unit_Camera";
            cam.clearFlags = CameraClearFlags.Skybox;
            // The mask holds only the scene layer and the two lens flare layers. An undefined name
            // gives -1 from NameToLayer, and 1 << -1 sets bit 31 because C# uses only the low five
            // bits of an int shift count.
            var mask = (1 << LayerMask.NameToLayer(LayerName));
            mask |= (1 << LayerMask.NameToLayer("LensFlare_1"));
            mask |= (1 << LayerMask.NameToLayer("LensFlare_2"));
            cam.cullingMask = mask;
            cam.useOcclusionCulling = false;
        }

        /// <summary>
        /// Replaces each LensFlare with a prefab instance from Resources, placed the same way and
        /// given its settings, children and FlareController, then deactivates the old object.
        /// Afterwards, active colliders outside the CameraColliders layer move to the flare layer.
        /// </summary>
        void SetupLensFlare()
        {
			var flares = new GameObject[2];
			var lensFlares = _scene.GetComponentsInChildren<LensFlare>();
			foreach(var flare in lensFlares)
			{
                var index = GetFlareLayerId(flare.gameObject);
                // Each prefab is loaded once per index and cached in flares; a failed load returns
                // from the whole method, leaving the remaining flares and the collider pass
                // undone.
                if (flares[index - 1] == null)
                {
                    flares[index - 1] = Resources.Load<GameObject>("GUI/Prefabs/UnitScene/LensFlare_" + index);
                    if (!flares[index - 1])
                    {
                        CoreBase.LogWarning("ModelSceneHelper.SetupLensFlare: failed to load lens flare prefab: " + index);
                        return;
                    }
                }

                var go = Instantiate(flares[index - 1], flare.transform.parent);
                go.name = flare.gameObject.name;
                go.transform.localPosition = flare.transform.localPosition;
                go.transform.localScale = flare.transform.localScale;
                go.transform.localRotation = flare.transform.localRotation;
                go.layer = LayerMask.NameToLayer("LensFlare_" + index);

                var newflare = go.GetComponent<LensFlare>();
                newflare.flare = flare.flare;
                newflare.brightness = flare.brightness;
                newflare.fadeSpeed = flare.fadeSpeed;
                newflare.color = flare.color;
                // Children are moved from the last index down, since reparenting removes each one
                // from flare.transform and shifts the later indices.
                for (var i = flare.transform.childCount - 1; i >= 0; i--)
                {
                    flare.transform.GetChild(i).parent = go.transform;
                }

                var fc = flare.GetComponent<Assets.LanraFen.Scripts.FlareController>();
                if (fc)
                {
                    var newFc = go.AddComponent<Assets.LanraFen.Scripts.FlareController>();
                    newFc.ColliderDirection = fc.ColliderDirection;
                    newFc.CurrentAngle = fc.CurrentAngle;
                    newFc.BrightnessCurve = fc.BrightnessCurve;
                    newFc.DirectionObject = fc.DirectionObject;
                }
                // disable current flare to keep other work
                flare.name += " (old)";
                flare.gameObject.SetActive(false);
			}

            var cameraCollidersLayer = LayerMask.NameToLayer("CameraColliders");
            // Without true, GetComponentsInChildren skips inactive objects, including the old
            // flares deactivated above.
            var colliders = _scene.GetComponentsInChildren<Collider>();
			foreach(var collider in colliders)
			{
                if(collider.gameObject.layer == cameraCollidersLayer)
                    continue;
                var index = GetFlareLayerId(collider.gameObject);
                collider.gameObject.layer = LayerMask.NameToLayer("LensFlare_" + index);
            }
        }

        int GetFlareLayerId(GameObject go)
        {
            // Every object maps to 1, so only flares[0] and the LensFlare_1 layer are used, though
            // the array has room for indices 1 and 2.
            return 1;
        }

		void SetupVFX()
		{
            var fogSetter = _scene.GetComponentInChildren<FogSetter>();
            if (fogSetter)
            {
                fogSetter.Apply();
            }
            else
            {
                CoreBase.LogWarning("HeroScene: Failed to find fog setter");
            }

            var probe = _scene.GetComponentInChildren<ReflectionProbe>();
            if (probe)
            {
                // -1 sets every bit, so the probe renders all layers.
                probe.cullingMask = -1;
            } 
            else
            {
                CoreBase.LogWarning("HeroScene: Failed to find reflection probe");
            }
		}

        /// <summary>
        /// Empty hook called last in Setup, for subclasses to override.
        /// </summary>
        protected virtual void SetupInputs()
        {
        }

        protected virtual void StopExtraLoaders()
        {
        }
        #endregion
    }
}
