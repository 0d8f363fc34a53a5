/*
 * Draws the zoomable world map of kingdoms and drives its orthographic camera. On activation,
 * Activate loads the background and wonder-icon textures, then computes map bounds from every
 * kingdom position, tiles a background with a border around those bounds, places one info object
 * per kingdom and centres the camera on the player's kingdom. Scroll, zoom and click events then
 * move the shared static camera position. Every move goes through CalcCameraPosition, which keeps
 * the view inside the bounds, and then through CheckPositionChanged. Deactivation unsubscribes the
 * input and panel handlers and destroys everything Activate created.
 */
using UnityEngine;
using System.Collections;
using Data;
using System.Collections.Generic;
using Braredex.Common.Gameplay.API;
using Braredex.Vikings.Server.API;

public class KingdomsView : MapView {
    public delegate void PositionChangedDelegate(Vector3 position);
    /// <summary>
    /// Raised with the new camera position once it has moved more than 0.05 units on x or y since
    /// the last time the event was raised.
    /// </summary>
    public event PositionChangedDelegate PositionChanged;

    /// <summary>
    /// Bounds and camera positions are static, so every instance shares them; Activate recomputes
    /// the bounds from the kingdom data each time the view turns on.
    /// </summary>
    private static Vector3 MinimumPosition = Vector3.zero;
    private static Vector3 MaximumPosition = Vector3.zero;
    private static Vector3 currentCameraPosition = Vector3.zero;
    private static Vector3 previousCameraPosition = Vector3.zero;

    public float MinimumZoom;
    public float MaximumZoom;
    public GameObject KingdomsInfoPrefab;
    public GameObject KingdomsBackPrefab;
	public GameObject CompetitionsArrowEffectPrefab;

	public const int SPRITE_LEFT = 0;
	public const int SPRITE_LEFT_2 = 9;
	public const int SPRITE_RIGHT = 1;
	public const int SPRITE_RIGHT_2 = 10;
	public const int SPRITE_BOTTOM = 2;
	public const int SPRITE_BOTTOM_2 = 11;
	public const int SPRITE_TOP = 3;
	public const int SPRITE_TOP_2 = 12;
	public const int SPRITE_TOP_RIGHT = 4;
	public const int SPRITE_TOP_LEFT = 5;
	public const int SPRITE_BOTTOM_LEFT = 6;
	public const int SPRITE_BOTTOM_RIGHT = 7;
	public const int SPRITE_MAIN_BACK = 8;
	
	/// <summary>
	/// Indexed by the SPRITE_ constants, so it needs at least 13 entries (indices 0 to 12).
	/// </summary>
	public List<Sprite> BackSprites = new List<Sprite>();
    /// <summary>
    /// When set, Activate replaces the sprites at indices 4 to 8 with textures loaded from bundles,
    /// in the order of KingdomsViewData MapPaths.
    /// </summary>
    public bool LoadMapFromCDN;

    /// <summary>
    /// Holds every background tile and kingdom info object created in Activate, so SetInactiveState
    /// can destroy them all.
    /// </summary>
    private List<GameObject> childs = new List<GameObject>();
    private float currentCameraZoom;
    private InputController_v2 _inputController;
	private KingdomsCompetitionArrowEffect _arrowEffect;
	/// <summary>
	/// Offset from an info object's root to its Texture child; the arrow effect adds it so its ends
	/// point at the kingdom textures rather than their roots.
	/// </summary>
	private Vector3 _textureOffset = Vector3.zero;


    private static KingdomsView _instance = null;
    public static KingdomsView Instance {
        get {
            return _instance;
        }
    }

    /// <summary>
    /// Loaded textures cache for preventing blinking
    /// </summary>
    public Dictionary<string, Texture2D> preloadedTextures = new Dictionary<string, Texture2D>();
    public Dictionary<string, Texture2D> preloadedMapTextures = new Dictionary<string, Texture2D>();

    public float CurrentCameraZoom {
        get {
            return currentCameraZoom;
        }
    }
    
    public void Awake()
    {
        _instance = this;
        
        // Zoom starts at the middle of the range, e.g. MinimumZoom 2 and MaximumZoom 6 give 4.
        currentCameraZoom = MinimumZoom + (MaximumZoom - MinimumZoom) / 2;
    }

    public override bool HideClouds {
        get {
            return false;
        }
    }

    public override void Init() {
        base.Init();
        _inputController = FindObjectOfType<InputController_v2>();
    }

    private float _lastClickTime;
    private Coroutine zoomCoroutine;
    public bool AdditionalInfovisible;

    /// <summary>
    /// Eases the zoom and the position together with SmoothDamp (0.3 s smoothing) each frame until
    /// the zoom is approximately at the target, then snaps both. SetZoom clamps the position every
    /// frame, so the target position may never be reached exactly.
    /// </summary>
    IEnumerator SwitchZoomCoroutine(bool toMin, Vector3 positionDiff)
    {
        Vector3 targetPosition = CameraHelper.Instance.position + positionDiff;
        float currentZoomSpeed = 0f;
        Vector3 currentScrollSpeed = new Vector3(0,0,0);
        float time = 0;
        float targetZoom = toMin ? MinimumZoom : MaximumZoom;
        while (!Mathf.Approximately(currentCameraZoom, targetZoom))
        {
            yield return null;
            currentCameraZoom = Mathf.SmoothDamp(currentCameraZoom, targetZoom, ref currentZoomSpeed, 0.3f);
            currentCameraPosition = Vector3.SmoothDamp(currentCameraPosition, targetPosition, ref currentScrollSpeed, 0.3f);
            SetZoom();
            time += Time.deltaTime;
        }
        currentCameraZoom = targetZoom;
        currentCameraPosition = targetPosition;
        SetZoom();
    }

    private void InputControllerClickEvent(Vector3 position)
    {
        if (!Active) return;
        
        // Any user input stops a running zoom animation so the user's change takes over.
        if (zoomCoroutine != null)
        {
            StopCoroutine(zoomCoroutine);
        }

        InteractiveMapObject collidedObject = null;
        Vector3 worldPosition = Camera.main.ScreenToWorldPoint(position);
        // Point hit test at the tapped world position; an InteractiveMapObject found there takes
        // the click, and the click never counts toward a double tap.
        Collider2D c = Physics2D.OverlapCircle(worldPosition, float.Epsilon);
        if (c != null)
        {
            collidedObject = c.GetComponentInParent<InteractiveMapObject>();
            if (collidedObject != null)
            {
                collidedObject.OnClick();
                return;
            }
        }
        // Two empty clicks within 0.3 s toggle the zoom, moving toward the tapped point. The view
        // zooms in to MinimumZoom if the current zoom is above 80% of MaximumZoom, otherwise it
        // zooms out; e.g. MaximumZoom 10 and zoom 9 zoom in.
        if (Time.time - _lastClickTime < 0.3)
        {
            zoomCoroutine = StartCoroutine(SwitchZoomCoroutine(currentCameraZoom > MaximumZoom * 0.8f, worldPosition - CameraHelper.Instance.position));
        }
        _lastClickTime = Time.time;
    }

    private void InputControllerZoomEvent(float delta)
    {
        if (!Active) return;

        if (zoomCoroutine != null)
        {
            StopCoroutine(zoomCoroutine);
        }
        // Zoom is multiplicative: delta 1.1 at zoom 5 gives 5.5, then the result is clamped to the
        // allowed range.
        currentCameraZoom = Mathf.Clamp(currentCameraZoom * delta, MinimumZoom, MaximumZoom);
        SetZoom();
    }

    private void SetZoom() {
        // True in the lower (zoomed-in) half of the range, e.g. min 2 and max 6 with zoom 3 give 1
        // < 2.
        AdditionalInfovisible = currentCameraZoom - MinimumZoom < (MaximumZoom - MinimumZoom) / 2;
        CameraHelper.Instance.OrthographicSize = currentCameraZoom;
        // The visible half-size changes with zoom, so the position must be clamped again.
        currentCameraPosition = CalcCameraPosition(currentCameraPosition);
        CameraHelper.Instance.SetPosition(currentCameraPosition);
        CheckPositionChanged();
    }

    /// <summary>
    /// Clamps a position so that a view with half-height equal to the zoom and half-width equal to
    /// aspect times the zoom stays within the bounds. The z bounds and half-size are never set from
    /// zero, so z is always clamped to 0.
    /// </summary>
    private Vector3 CalcCameraPosition(Vector3 currentCameraPosition) {
        var aspectRatio = (float)Screen.width / Screen.height;
        var halfSize = new Vector3(aspectRatio * currentCameraZoom, currentCameraZoom);
        for (int i = 0; i < 3; i++)
        {
            currentCameraPosition[i] = Mathf.Clamp(currentCameraPosition[i], MinimumPosition[i] + halfSize[i], MaximumPosition[i] - halfSize[i]);
        }
        return currentCameraPosition;
    }

    private void InputControllerScrollEvent(Vector3 delta, Vector3 pixelDelta)
    {
        if (!Active) return;

        if (zoomCoroutine != null)
        {
            StopCoroutine(zoomCoroutine);
        }
        // Subtracting the drag delta makes the map follow the finger or pointer.
        currentCameraPosition = CalcCameraPosition(currentCameraPosition - delta);
        CameraHelper.Instance.SetPosition(currentCameraPosition);
        CheckPositionChanged();
    }

    private void CheckPositionChanged()
    {
        if (PositionChanged != null)
        {
            if (Mathf.Abs(previousCameraPosition.x - currentCameraPosition.x) > 0.05f ||
                Mathf.Abs(previousCameraPosition.y - currentCameraPosition.y) > 0.05f)
            {
                // The previous position is updated only when the event is raised, so small moves
                // add up until one crosses the threshold.
                previousCameraPosition = currentCameraPosition;
                PositionChanged(currentCameraPosition);
            }
        }
    }

    public void LookAtKingdom(int kingdomId)
    {
        if (zoomCoroutine != null)
        {
            StopCoroutine(zoomCoroutine);
        }

        // Unknown kingdom ids are ignored and leave the camera where it is.
        if (!CoreBase.Game.KingdomManager.KingdomsById.ContainsKey(kingdomId))
            return;

        currentCameraPosition = CalcCameraPosition(CalcKingdomPosition(CoreBase.Game.KingdomManager.KingdomsById[kingdomId].Point));
        CameraHelper.Instance.SetPosition(currentCameraPosition);
        CheckPositionChanged();
    }

    public Vector3 PositionOfKingdom(int kingdomId)
    {
        return CoreBase.Game.KingdomManager.KingdomsById.ContainsKey(kingdomId) ?
            CalcKingdomPosition(CoreBase.Game.KingdomManager.KingdomsById[kingdomId].Point) : Vector3.zero;
    }

    /// <summary>
    /// Resets the camera to an unrotated orthographic view at mid zoom. It centres on the kingdom
    /// of the user's current city when the game data is present; otherwise it keeps the last static
    /// position.
    /// </summary>
    private void RestoreCameraPosition() {
        if (CameraHelper.Instance == null)
            return;
        CameraHelper.Instance.SetAngle(0);
        CameraHelper.Instance.CameraDistance = 500;
        CameraHelper.Instance.SetOrthographic(true);
        currentCameraZoom = MinimumZoom + (MaximumZoom - MinimumZoom) / 2;
        CameraHelper.Instance.OrthographicSize = currentCameraZoom;
        AdditionalInfovisible = false;
        if (CoreBase.Game != null && CoreBase.Game.KingdomManager != null && CoreBase.Game.User != null && CoreBase.Game.User.CurrentCity != null)
            currentCameraPosition = CalcCameraPosition(CalcKingdomPosition(CoreBase.Game.KingdomManager.KingdomsById[CoreBase.Game.User.CurrentCity.KingdomId].Point));
        CameraHelper.Instance.SetPosition(currentCameraPosition);
        CheckPositionChanged();
    }

    /// <summary>
    /// Maps a kingdom grid point to world space. Each block of Columns by Rows points shares one
    /// world unit cell, and the point's row and column inside that block select an offset from
    /// KingdomOffsets.
    /// </summary>
    private static Vector3 CalcKingdomPosition(Point kingdomData) {
        var viewData = KingdomsViewData.Instance;

        int x = kingdomData.X / viewData.Columns;
        int y = kingdomData.Y / viewData.Rows;
        
        int col = kingdomData.X % viewData.Columns;
        int row = kingdomData.Y % viewData.Rows;

        // In C#, division and remainder truncate toward zero, so negative coordinates are
        // corrected to floor behaviour: X -1 with 4 Columns gives x 0 and col -1, which become x
        // -1 and col 3.
        if (col < 0) {
            x--;
            col = col + viewData.Columns;
        }

        if (row < 0) {
            y--;
            row = row + viewData.Rows;
        }

        var offsetByRowCol = viewData.KingdomOffsets[row][col];
        // Negates y and adds 2048, then scales by 2048. For example, offset (1024, 512) becomes
        // (1024, 1536)/2048 = (0.5, 0.75), and subtracting 0.5 gives (0, 0.25) added to cell (x,
        // -y).
        offsetByRowCol.y = - offsetByRowCol.y + 2048;
        return new Vector3(x, -y) + offsetByRowCol / 2048 - Vector3.one / 2;
    }

    /// <summary>
    /// Does nothing if the view is already in the requested state. Unlike the base version, it also
    /// toggles the GameObject and runs the state setup.
    /// </summary>
    public override IEnumerator ChangeActiveState(bool activate) {
        if (Active == activate)
            yield break;

        Active = activate;
        gameObject.SetActive(activate);
        if (activate) {
            SetActiveState();
        } else {
            SetInactiveState();
        }
    }
    IEnumerator Activate()
    {
        HashSet<string> preloadTextures = new HashSet<string>();

        if (LoadMapFromCDN)
        {
            // Loads each texture in turn and waits a frame at a time until its callback has cached
            // it; sprites are built at 2048 pixels per unit.
            for (var i = SPRITE_TOP_RIGHT; i <= SPRITE_MAIN_BACK; i++)
            {
                string path = KingdomsViewData.Instance.MapPaths[i - SPRITE_TOP_RIGHT];
                Bundles.Textures.Load(new LoadWaiter<Texture2D>()
                {
                    Preload = false,
                    sender = Instance,
                    Callback = (Texture2D texture) =>
                    {
                        preloadedMapTextures.Add(path, texture);
                        BackSprites[i] = Sprite.Create(texture, new Rect(0, 0, texture.width, texture.height), new Vector2(0.5f, 0.5f), 2048);
                        Bundles.Textures.UnloadAsset(path);
                    }
                }, path, false, 1);
                while (!preloadedMapTextures.ContainsKey(path))
                {
                    yield return new WaitForEndOfFrame();
                }
            }
        }

        // Collects the wonder map icons that are not cached yet; the HashSet drops duplicates, so
        // each icon is loaded once.
        foreach (KeyValuePair<int, KingdomData> pair in CoreBase.Game.KingdomManager.KingdomsById)
        {
            string currentVillageIcon = DataHelper.GetWonderById(pair.Value.WonderType).WonderMapIcon;
            if (!preloadedTextures.ContainsKey(currentVillageIcon))
                preloadTextures.Add(currentVillageIcon);
        }

        foreach (string path in preloadTextures)
        {
            Bundles.Textures.Load(new LoadWaiter<Texture2D>()
            {
                Preload = false,
                sender = KingdomView_v2.Instance,
                Callback = (Texture2D texture) =>
                {
                    preloadedTextures.Add(path, texture);
                    Bundles.Textures.UnloadAsset(path);
                }
            }, path, false, 1);
            while (!preloadedTextures.ContainsKey(path))
            {
                // If the game stops during loading, activation ends here and only the transition
                // screen is closed; no input or panel handlers get attached.
                if (!CoreBase.Game.IsStarted)
                {
                    StartCoroutine(HideCloudsCoroutine());
                    yield break;
                }
                yield return new WaitForEndOfFrame();
            }
        }

        // Input is hooked up only after all textures are ready.
        if (_inputController != null)
        {
            _inputController.ScrollEvent += InputControllerScrollEvent;
            _inputController.ZoomEvent += InputControllerZoomEvent;
            _inputController.ClickEvent += InputControllerClickEvent;
        }
        
        // The first kingdom seeds all four bounds, so stale static values from an earlier
        // activation never take part.
        bool set = true;
        foreach (var pair in CoreBase.Game.KingdomManager.KingdomsByPoint)
        {
            Vector3 position = CalcKingdomPosition(pair.Value.Point);
            if (position.x < MinimumPosition.x || set) MinimumPosition.x = position.x;
            if (position.x > MaximumPosition.x || set) MaximumPosition.x = position.x;
            if (position.y < MinimumPosition.y || set) MinimumPosition.y = position.y;
            if (position.y > MaximumPosition.y || set) MaximumPosition.y = position.y;
            set = false;
        }
        // Positions are cell-centred, so adding 0.5 before floor and ceil yields whole cell
        // indices. For example, min x -0.3 gives floor(0.2) = 0 and max x 1.2 gives ceil(1.7) = 2,
        // covering cells 0 and 1.
        int minX = Mathf.FloorToInt(MinimumPosition.x + 0.5f);
        int maxX = Mathf.CeilToInt(MaximumPosition.x + 0.5f);
        int minY = Mathf.FloorToInt(MinimumPosition.y + 0.5f);
        int maxY = Mathf.CeilToInt(MaximumPosition.y + 0.5f);
        // Camera bounds become the outer cell edges plus a 0.125 margin: with the example above, x
        // runs from -0.625 to 1.625.
        MinimumPosition.x = minX - 0.5f - 0.125f;
        MinimumPosition.y = minY  - 0.5f -  0.125f;
        MaximumPosition.x = maxX - 1 + 0.5f + 0.125f;
        MaximumPosition.y = maxY - 1 + 0.5f + 0.125f;
        // A main tile goes at each cell centre. Edge cells also get four border pieces 0.5625
        // outside the centre, alternating the two variants at offsets -0.375, -0.125, 0.125 and
        // 0.375, and the extreme cells get the corner pieces.
        for (int c = minX; c < maxX; c++)
        {
            for (int r = minY; r < maxY; r++)
            {
                CreateSprite(SPRITE_MAIN_BACK, c, r);
                if (c == minX) {
                    if (r == minY) {
                        CreateSprite(SPRITE_BOTTOM_LEFT, c - 0.5625f, r - 0.5625f);
                    }
                    CreateSprite(SPRITE_LEFT, c - 0.5625f, r - 0.125f);
                    CreateSprite(SPRITE_LEFT_2, c - 0.5625f, r - 0.375f);
                    CreateSprite(SPRITE_LEFT_2, c - 0.5625f, r + 0.125f);
                    CreateSprite(SPRITE_LEFT, c - 0.5625f, r + 0.375f);
                }
                if (c == maxX - 1) {
                    if (r == maxY - 1) {
                        CreateSprite(SPRITE_TOP_RIGHT, c + 0.5625f, r + 0.5625f);
                    }
                    CreateSprite(SPRITE_RIGHT, c + 0.5625f, r - 0.125f);
                    CreateSprite(SPRITE_RIGHT_2, c + 0.5625f, r - 0.375f);
                    CreateSprite(SPRITE_RIGHT_2, c + 0.5625f, r + 0.125f);
                    CreateSprite(SPRITE_RIGHT, c + 0.5625f, r + 0.375f);
                }
                if (r == minY) {
                    if (c == maxX - 1) {
                        CreateSprite(SPRITE_BOTTOM_RIGHT, c + 0.5625f, r - 0.5625f);
                    }
                    CreateSprite(SPRITE_BOTTOM, c + 0.125f, r - 0.5625f);
                    CreateSprite(SPRITE_BOTTOM_2, c + 0.375f, r - 0.5625f);
                    CreateSprite(SPRITE_BOTTOM_2, c - 0.125f, r - 0.5625f);
                    CreateSprite(SPRITE_BOTTOM, c - 0.375f, r - 0.5625f);
                }
                if (r == maxY - 1) {
                    if (c == minX) {
                        CreateSprite(SPRITE_TOP_LEFT, c - 0.5625f, r + 0.5625f);
                    }
                    CreateSprite(SPRITE_TOP, c + 0.125f, r + 0.5625f);
                    CreateSprite(SPRITE_TOP_2, c + 0.375f, r + 0.5625f);
                    CreateSprite(SPRITE_TOP_2, c - 0.125f, r + 0.5625f);
                    CreateSprite(SPRITE_TOP, c - 0.375f, r + 0.5625f);
                }
            }
        }

        foreach (var pair in CoreBase.Game.KingdomManager.KingdomsByPoint)
        {
            var kingdomInfo = Instantiate(KingdomsInfoPrefab);
            kingdomInfo.transform.parent = transform;
            kingdomInfo.GetComponent<KingdomsInfoView>().Init(pair.Value);
            kingdomInfo.transform.position = CalcKingdomPosition(pair.Value.Point);
			// Reassigned on every iteration, so it keeps the value from the last info object
			// created.
			_textureOffset = kingdomInfo.GetComponent<KingdomsInfoView>().Texture.transform.position - kingdomInfo.transform.position;
            childs.Add(kingdomInfo);
        }

		// Applies the current competition state first. Removing the handler before adding it keeps
		// a single subscription across repeated activations.
		CompetitionsChanged();
		
        CoreBase.Game.CompetitionsManager.Changed -= CompetitionsChanged;
		CoreBase.Game.CompetitionsManager.Changed += CompetitionsChanged;
		
        PanelManager.Instance.PanelOpened += PanelManager_PanelOpened;
        PanelManager.Instance.PanelClosed += PanelManager_PanelClosed;

        RestoreCameraPosition();
        StartCoroutine(HideCloudsCoroutine());
		
    }

    /// <summary>
    /// Shows or updates the arrow while a kingdom competition is active, and otherwise destroys any
    /// existing arrow.
    /// </summary>
    private void CompetitionsChanged()
    {
        if (CoreBase.Game.CompetitionsManager.KingdomCompetitionIsActive())
        {
            AddArrowEffect(CoreBase.Game.CompetitionsManager.EnemyKingdomId);
        }
        else if (_arrowEffect != null)
        {
            Destroy(_arrowEffect.gameObject);
        }
    }

    /// <summary>
    /// Creates the arrow on first use and discards the instance if the prefab lacks
    /// KingdomsCompetitionArrowEffect. Once a destroy takes effect, Unity's null comparison treats
    /// _arrowEffect as null, so a later call builds a fresh one.
    /// </summary>
    private void AddArrowEffect(int enemyKingdomId)
    {
		if (_arrowEffect == null)
		{
	        var arrow = Instantiate(CompetitionsArrowEffectPrefab);
	        if (arrow != null)
	        {
	            arrow.transform.parent = transform;
	            arrow.transform.localPosition = Vector3.zero;
	            _arrowEffect = arrow.GetComponent<KingdomsCompetitionArrowEffect>();
	            if (_arrowEffect == null)
	            {
	                Destroy(arrow);
	                return;
	            }
	        }
		}
		
		if (_arrowEffect != null)
		{
		    
			var currentKingdomId = -1;
	        // A phantom city's kingdom is read from its Point.Z and takes precedence over the
	        // city's own KingdomId.
	        if (CoreBase.Game.User.CurrentCity.CityPhantom != null)
	        {
	            currentKingdomId = CoreBase.Game.User.CurrentCity.CityPhantom.Point.Z;
	        }
	        else
	        {
	            currentKingdomId = CoreBase.Game.User.CurrentCity.KingdomId;
	        }

			KingdomData current, enemy;
			var kingdomsById = CoreBase.Game.KingdomManager.KingdomsById;
			// The arrow is removed if either end is not a known kingdom, or if SetArrow rejects
			// the pair.
			if (!kingdomsById.TryGetValue(currentKingdomId, out current)
				|| !kingdomsById.TryGetValue(enemyKingdomId, out enemy))
			{
				Destroy(_arrowEffect.gameObject);
				return;
			}
			
			var currentPoint = current.Point;
			var enemyPoint = enemy.Point;
	        var currentKingdomPos = CalcKingdomPosition(currentPoint) + _textureOffset;
	        var enemyKingdomPos = CalcKingdomPosition(enemyPoint) + _textureOffset;

	        if (!_arrowEffect.SetArrow(currentKingdomPos, enemyKingdomPos))
	        {
	            Destroy(_arrowEffect.gameObject);
	        }
		}
    }

    /// <summary>
    /// Reacts only while this view is current: it enables the resource panel when a competition
    /// info panel exists and the top panel is fullscreen.
    /// </summary>
    private void PanelManager_PanelOpened(DynamicControl panel)
    {
        if (ViewSwitcher.Instance.CurrentView != this)
            return;
        var competInfo = PanelManager.Instance.GetPanel<CompetitionInfoPanel>();
		if (competInfo != null && Ngui.gui.UpPanel.IsFullscreen)
			Ngui.gui.UpPanel.KingdomsViewResPanelEnable = true;
    }

    private void PanelManager_PanelClosed(DynamicControl panel)
    {
        if (ViewSwitcher.Instance.CurrentView != this)
            return;

        // The resource panel stays on until the last visible panel closes.
        if (PanelManager.Instance.IsAnyPanelVisible)
            return;

        Ngui.gui.UpPanel.KingdomsViewResPanelEnable = false;
    }

    private IEnumerator HideCloudsCoroutine() {
        yield return ViewSwitcher.Instance.CloseChangeScreenAnimation();
    }
    /// <summary>
    /// Activation runs as a coroutine because texture loading spans several frames.
    /// </summary>
    protected virtual void SetActiveState() {
        StartCoroutine(Activate());
    }

    /// <summary>
    /// Places one background piece in the view's local space using the sprite at the given SPRITE_
    /// index, and records it for cleanup.
    /// </summary>
    private void CreateSprite(int index, float x, float y)
    {
        var back = Instantiate(KingdomsBackPrefab);
        back.GetComponent<SpriteRenderer>().sprite = BackSprites[index];
        back.transform.parent = transform;
        back.transform.localPosition = new Vector3(x, y);
        childs.Add(back);
    }

    /// <summary>
    /// Clears both texture caches so the next activation loads them again, then detaches the
    /// handlers Activate attached and destroys the created children.
    /// </summary>
    protected virtual void SetInactiveState() {
        preloadedTextures.Clear();
        preloadedMapTextures.Clear();

        if (_inputController != null) {
            _inputController.ScrollEvent -= InputControllerScrollEvent;
            _inputController.ZoomEvent -= InputControllerZoomEvent;
            _inputController.ClickEvent -= InputControllerClickEvent;
        }
        PanelManager.Instance.PanelOpened -= PanelManager_PanelOpened;
        PanelManager.Instance.PanelClosed -= PanelManager_PanelClosed;

        childs.ForEach(Destroy);
        childs.Clear();

        KingdomsInfoView.Clear();
    }
}
