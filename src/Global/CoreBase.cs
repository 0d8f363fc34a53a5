using System.IO;
using UnityEngine;

/// <summary>
/// The boot MonoBehaviour the engine starts. It holds the model, the parameters, the server
/// connection and the log, and
/// creates the UI root with its camera, PanelManager and the control pool; on start it loads the language table, then builds the
/// HUD and runs its Init over frames.
/// </summary>
public class CoreBase : MonoBehaviour
{
    /// <summary>
    /// Path of the language table, set on the boot object before its first frame.
    /// </summary>
    public string LanguageFile;

    public static CoreBase Instance { get; private set; }
    public static GameModel Game { get; private set; }
    public static GameParams Params { get; private set; }
    public static ServerConnection Server { get; private set; }

    private void Awake()
    {
        Instance = this;
        Game = new GameModel();
        Params = new GameParams();
        Server = new ServerConnection();
        var uiRoot = new GameObject("UI Root");
        Ngui.Camera = uiRoot.AddComponent<Camera>();
        Ngui.Camera.orthographic = true;
        Ngui.Camera.orthographicSize = 1;
        uiRoot.AddComponent<PanelManager>();
        PoolManager.Create();
    }

    private void Start()
    {
        LanguageInitializer.Load(LanguageFile);
        Game.IsStarted = true;
        Ngui.gui = new Ui();
        StartCoroutine(Ngui.gui.Init());
    }

    public static void Log(string format, params object[] args)
    {
        Debug.Log(Format(format, args));
    }

    public static void LogVerbose(string format, params object[] args)
    {
        Debug.Log(Format(format, args));
    }

    public static void LogWarning(string format, params object[] args)
    {
        Debug.LogWarning(Format(format, args));
    }

    public static void LogError(string format, params object[] args)
    {
        Debug.LogError(Format(format, args));
    }

    private static string Format(string format, object[] args)
    {
        return args.Length == 0 ? format : string.Format(format, args);
    }
}

/// <summary>
/// The game model: the player's data, the game rules and the managers that raise their events.
/// </summary>
public class GameModel
{
    /// <summary>
    /// Set once the boot object has started the game.
    /// </summary>
    public bool IsStarted;
    public Data.UserData User = new Data.UserData();
    public DictionaryInfo.GameDictionary Dictionary = new DictionaryInfo.GameDictionary();
    public KingdomManager KingdomManager = new KingdomManager();
    public UnitsManager UnitsManager = new UnitsManager();
    public ItemsManager ItemsManager = new ItemsManager();
    public CityManager CityManager = new CityManager();
    public HeroManager HeroManager = new HeroManager();
    public CompetitionsManager CompetitionsManager = new CompetitionsManager();
}

/// <summary>
/// The client's start parameters.
/// </summary>
public class GameParams
{
    /// <summary>
    /// A device short of memory: the control pool keeps nothing and preloads less.
    /// </summary>
    public bool LowMemoryConfig;

    /// <summary>
    /// The client's version, as the about panel shows it.
    /// </summary>
    public string VersionValue = "1.0";
}

/// <summary>
/// Loads the language table into Language and tells the listeners.
/// </summary>
public static class LanguageInitializer
{
    public static event System.Action LanguageChanged;

    /// <summary>
    /// True for a table of an eastern language (zh, ja, ko), named by the table's file name.
    /// </summary>
    public static bool IsEastern { get; private set; }

    public static void Load(string path)
    {
        var language = Path.GetFileNameWithoutExtension(path).ToLowerInvariant();
        IsEastern = language == "zh" || language == "ja" || language == "ko";
        Language.initialize(File.ReadAllText(path));
        if (LanguageChanged != null) LanguageChanged();
    }
}
