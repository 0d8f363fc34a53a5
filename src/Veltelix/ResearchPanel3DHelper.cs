/*
 * Renders parts of an NGUI panel through a separate orthographic camera into a screen-sized render
 * texture shown by RenderTextureMaterial. It also feeds a model-view-projection matrix to the dots
 * mesh's material. Start waits for the view, builds the texture and camera, then moves named child
 * objects onto the NGUI3D layer. Update refreshes the matrix each frame, and OnDestroy releases
 * the texture and camera.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;

namespace Veltelix
{
    public class ResearchPanel3DHelper : MonoBehaviour
    {
        private Camera _camera;
        private Material _dotsMaterial;
        private Matrix4x4 _projection;
        private Matrix4x4 _MVP;

        private RenderTexture _renderTexture;
        public Material RenderTextureMaterial;

        public Transform Meshes;

        public Transform ObjecTransform;
        public string[] Objects3DLayer = new string[] { "Skin", "Arrows", "3DEffect" };
        public string[] Objects3DLayerExclude = new string[] { };
        public UIRenderTexture BackgroundTexture;
        public bool StayUiIn2D;

        public float AspectScale = 0.35f;


        void OnEnable()
        {
            // Before Start has run, _renderTexture is still null, so this assigns null; Start
            // assigns the created texture itself.
            RenderTextureMaterial.mainTexture = _renderTexture;
        }

        IEnumerator Start()
        {
            // wait for view setup
            yield return null;
            yield return null;

            if (_camera == null)
            {
                float scale = 1f;
                // Dividing by the ScalableGUI scale sizes the texture in that GUI's units, e.g.
                // 1920x1080 with scale 2 gives 960x540; with no such ancestor the scale stays 1.
                Transform tr = FindParent(transform, "ScalableGUI");
                if (tr != null)
                {
                    scale = tr.localScale.x;
                }

                float aspect = (float)Screen.width / (float)Screen.height;
                _renderTexture = new RenderTexture((int)(Screen.width / scale), (int)(Screen.height / scale), 0);
                _renderTexture.autoGenerateMips = false;
                RenderTextureMaterial.mainTexture = _renderTexture;

                var go = new GameObject();
                go.name = "ResearchPanel3DCamera";
                _camera = go.AddComponent<Camera>();
                _camera.targetTexture = _renderTexture;
                _camera.orthographicSize = 1f;
                _camera.useOcclusionCulling = false;
                _camera.clearFlags = CameraClearFlags.SolidColor;
                _camera.backgroundColor = Color.black;
                // The camera is lowered by aspect times AspectScale, e.g. 16:9 gives about 1.78 ×
                // 0.35 ≈ 0.62 units down.
                _camera.transform.position = new Vector3(0f, -aspect * AspectScale, 0f);
                _camera.cullingMask = 1 << LayerMask.NameToLayer("NGUI3D");
                if (!StayUiIn2D)
                {
                    _camera.cullingMask |= 1 << LayerMask.NameToLayer("NGUI2D");
                }
                // The projection is read before orthographic is set below, so Update uses the
                // matrix of the camera's default mode; reordering these lines changes what the
                // dots material receives.
                _projection = _camera.projectionMatrix;
                // With sharedMaterial, the matrix set in Update reaches every renderer using this
                // material, not only this one.
                _dotsMaterial = Meshes.GetComponentInChildren<MeshRenderer>().sharedMaterial;

                _camera.orthographic = true;

                if (BackgroundTexture != null)
                {
                    BackgroundTexture.SetDimensions(_renderTexture.width, _renderTexture.height);
                    BackgroundTexture.SetDirty();
                }

                // wait for specific layer set up
                yield return null;
                yield return null;

                var transforms = new List<Transform>();
                var excludeChildrenList = new HashSet<string>(Objects3DLayerExclude);
                var layer3d = LayerMask.NameToLayer("NGUI3D");

                // Only the topmost objects with listed names are collected; FindAllChilds does not
                // look inside a match.
                FindAllChilds(transform, new HashSet<string>(Objects3DLayer), transforms);

                if (StayUiIn2D)
                {
                    for (int i = 0; i < transforms.Count; i++)
                    {
                        transforms[i].gameObject.layer = layer3d;
                        foreach (Transform child in transforms[i])
                        {
                            // Excluded direct children keep their layer; only their ItemIcon
                            // child, if present, moves to NGUI3D.
                            if (excludeChildrenList.Contains(child.name))
                            {
                                Transform icon = child.FindChild("ItemIcon");
                                if (icon)
                                {
                                    icon.gameObject.layer = layer3d;
                                }
                                continue;
                            }

                            child.SetLayer(layer3d);
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < transforms.Count; i++)
                    {
                        transforms[i].SetLayer(layer3d);
                    }
                }
            }
        }

        void Update()
        {
            if (!_camera)
                return;

            if (!ObjecTransform)
                return;
            // The matrix updates only while the panel sits at local x 0; otherwise the last value
            // stays in place.
            if (transform.localPosition.x != 0)
                return;
            var model = ObjecTransform.localToWorldMatrix;
            var view = _camera.worldToCameraMatrix;
            // Projection times view times model takes object-space points to clip space; the order
            // matters because matrix products do not commute.
            _MVP = _projection * view * model;
            _dotsMaterial.SetMatrix("_MVP", _MVP);
        }

        void OnDestroy()
        {
            if (_renderTexture)
                Destroy(_renderTexture);
            _renderTexture = null;

            if (!_camera)
                return;
            _camera.targetTexture = null;
            // The camera object was created without a parent, so it would outlive this component
            // unless destroyed here.
            Destroy(_camera.gameObject);
        }


        Transform FindParent(Transform transform, string name)
        {
            // The search starts at the parent rather than the given transform, and returns null
            // when no ancestor has the name.
            Transform parentTransform = transform.parent;
            if (parentTransform == null || parentTransform.name == name)
            {
                return parentTransform;
            }
            return FindParent(parentTransform, name);
        }

        void FindAllChilds(Transform transform, HashSet<string> names, List<Transform> result)
        {
            if (names.Contains(transform.name))
            {
                result.Add(transform);
                return;
            }

            int childCount = transform.childCount;
            for (int i = 0; i < childCount; i++)
            {
                FindAllChilds(transform.GetChild(i), names, result);
            }
        }
    }
}
