/*
 * Billboarded level label whose back and number sprites are looked up by name in an atlas shared
 * by all instances, and which rescales with the city camera zoom. Init sets the direction, sorting
 * and sprites; SetLevel and SetCanUpgrade re-resolve the sprites; Update rescales whenever the
 * zoom changes.
 */
using System.Collections.Generic;
using UnityEngine;

class ViewLabel_v2 : MonoBehaviour
{
    public static float CheatsLabelSize;
    private class DirectionInfo
    {
        public Quaternion Rotation;
        public Vector3 Scale;
    }
    /// <summary>
    /// All three directions currently map to the same rotation and scale.
    /// </summary>
    private static readonly Dictionary<LevelDirection, DirectionInfo> DirectionInfos = new Dictionary<LevelDirection, DirectionInfo>
    {
        { LevelDirection.right, new DirectionInfo{ Rotation = Quaternion.Euler(-53.7f, 53.0f, -47.0f), Scale = new Vector3(1.0f, 2.4802504f, 1) } },
        { LevelDirection.left, new DirectionInfo{ Rotation = Quaternion.Euler(-53.7f, 53.0f, -47.0f), Scale = new Vector3(1.0f, 2.4802504f, 1) } },
        { LevelDirection.middle, new DirectionInfo{ Rotation = Quaternion.Euler(-53.7f, 53.0f, -47.0f), Scale = new Vector3(1.0f, 2.4802504f, 1) } }
    };

    private const float scaleCoef = 0.001f;
    [SerializeField]
    private SpriteRenderer _backRenderer;
    [SerializeField]
    private SpriteRenderer _levelRenderer;

    private int _level = 1;
    private static Sprite[] _sprites;
    private static string[] _names;
    private DirectionInfo _directionInfo;
    private bool _canUpgrade;
    protected float _lastZoom = 0;

    public void Init(int level, LevelDirection direction = LevelDirection.left) {
        _level = level;
        _directionInfo = DirectionInfos[direction];

        UpdateRotation();

        _backRenderer.sortingLayerName = "lvl";
        _backRenderer.sortingOrder = 9001;
        // sharedMaterial changes the render queue for every renderer using that material, not just
        // this label.
        _backRenderer.sharedMaterial.renderQueue = 4000;

        _levelRenderer.sortingLayerName = "lvl";
        _levelRenderer.sortingOrder = 9002;
        _levelRenderer.sharedMaterial.renderQueue = 4000;

        UpdateSprite();
    }

    public void SetLevel(int i) {
        _level = i;
        UpdateSprite();
    }

    public void SetCanUpgrade(bool canUpgrade) {
        _canUpgrade = canUpgrade;
        UpdateSprite();
    }

    protected virtual void UpdateRotation() {
        transform.localRotation = _directionInfo.Rotation;
    }

    /// <summary>
    /// The first instance to wake loads the atlas once; _names runs parallel to _sprites so sprites
    /// can be found by name.
    /// </summary>
    protected virtual void Awake() { 
        if (_sprites == null) {
            _sprites = Resources.LoadAll<Sprite>("Atlases/BuildingLabel");
            _names = new string[_sprites.Length];
            for (int i = 0; i < _names.Length; i++) {
                _names[i] = _sprites[i].name;
            }
        }
    }

    /// <summary>
    /// Scales by zoom times 0.001 times the direction scale; e.g. zoom 500 gives x 0.5 and y about
    /// 1.24. Init must have run first, since _directionInfo is read here. _lastZoom starts at 0, so
    /// the first nonzero zoom triggers a rescale.
    /// </summary>
    protected virtual void Update() {
        var zoom = CityView_v2.Instance.currentCameraZoom;
        if (_lastZoom == zoom)
            return;
        _lastZoom = zoom;

        var scaleByZoom = new Vector3(_lastZoom * scaleCoef, _lastZoom * scaleCoef, 1);
        transform.localScale = Vector3.Scale(scaleByZoom, _directionInfo.Scale);
    }
    /// <summary>
    /// A name missing from the atlas leaves the current sprite unchanged.
    /// </summary>
    private void UpdateSprite() { 
        int index = System.Array.IndexOf(_names, GetBackSpriteName());
        if (index != -1)
            _backRenderer.sprite = _sprites[index];
        index = System.Array.IndexOf(_names, GetLevelSpriteName());
        if (index != -1)
            _levelRenderer.sprite = _sprites[index];
    }

    private string GetLevelSpriteName() {
        return _level.ToString();
    }

    private string GetBackSpriteName() {
        return _canUpgrade ? "can_upgrade" : "can_not_upgrade";
    }
}
