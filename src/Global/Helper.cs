using UnityEngine;

/// <summary>
/// Common helpers of the client.
/// </summary>
public static class Helper
{
    /// <summary>
    /// A duration split into units: index 0 is seconds, then minutes, hours, days and weeks.
    /// </summary>
    public class TimeData
    {
        private readonly int[] _values = new int[5];

        public int this[int index]
        {
            get { return _values[index]; }
            set { _values[index] = value; }
        }
    }

    /// <summary>
    /// The number with its thousands split by the separator: 12345 gives "12,345"; with fraction,
    /// up to two decimals follow.
    /// </summary>
    public static string FormatNumberWithSeparator(double value, string separator = ",", bool fraction = false)
    {
        var format = new System.Globalization.NumberFormatInfo { NumberGroupSeparator = separator, NumberDecimalSeparator = "." };
        return value.ToString(fraction ? "#,0.##" : "#,0", format);
    }

    /// <summary>
    /// A number written as a percent, with at most one decimal: "12.34" gives "12.3%".
    /// </summary>
    public static string FormatPercent(string value)
    {
        var number = double.Parse(value, System.Globalization.CultureInfo.InvariantCulture);
        return number.ToString("0.#", System.Globalization.CultureInfo.InvariantCulture) + "%";
    }

    /// <summary>
    /// Seconds as hours, minutes and seconds, "1:02:03", or minutes and seconds under an hour,
    /// "02:03".
    /// </summary>
    public static string SecondsToString(double seconds, string separator = ":")
    {
        var time = System.TimeSpan.FromSeconds(System.Math.Ceiling(seconds));
        return time.TotalHours >= 1 ? string.Format("{0}{3}{1:00}{3}{2:00}", (int)time.TotalHours, time.Minutes, time.Seconds, separator) : string.Format("{0:00}{2}{1:00}", time.Minutes, time.Seconds, separator);
    }

    private static readonly System.Collections.Generic.Dictionary<string, Coroutine> Waits = new System.Collections.Generic.Dictionary<string, Coroutine>();

    /// <summary>
    /// Runs the action after the seconds; a key lets StopWait cancel it, and a new wait under the
    /// same key replaces the old one.
    /// </summary>
    public static void Wait(float seconds, System.Action action, string key = null)
    {
        if (key != null) StopWait(key);
        var wait = CoreBase.Instance.StartCoroutine(WaitRoutine(new WaitForSeconds(seconds), action, key));
        if (key != null && action != null) Waits[key] = wait;
    }

    public static void StopWait(string key)
    {
        Coroutine wait;
        if (!Waits.TryGetValue(key, out wait)) return;
        CoreBase.Instance.StopCoroutine(wait);
        Waits.Remove(key);
    }

    public static void Wait1Frame(System.Action action)
    {
        WaitFrame(1, action);
    }

    public static void WaitFrame(int frames, System.Action action)
    {
        CoreBase.Instance.StartCoroutine(WaitRoutine(Frames(frames), action, null));
    }

    private static System.Collections.IEnumerator Frames(int frames)
    {
        for (var i = 0; i < frames; i++) yield return null;
    }

    private static System.Collections.IEnumerator WaitRoutine(object wait, System.Action action, string key)
    {
        yield return wait;
        if (key != null) Waits.Remove(key);
        action();
    }

    /// <summary>
    /// The number in Roman numerals: 4 gives "IV", 14 gives "XIV".
    /// </summary>
    public static string ToRomanString(int number)
    {
        var values = new[] { 1000, 900, 500, 400, 100, 90, 50, 40, 10, 9, 5, 4, 1 };
        var numerals = new[] { "M", "CM", "D", "CD", "C", "XC", "L", "XL", "X", "IX", "V", "IV", "I" };
        var result = new System.Text.StringBuilder();
        for (var i = 0; i < values.Length; i++)
        {
            for (; number >= values[i]; number -= values[i]) result.Append(numerals[i]);
        }
        return result.ToString();
    }

    public static RenderTexture CreateRenderTexture(int width, int height, int depth)
    {
        return new RenderTexture(width, height, depth);
    }

    /// <summary>
    /// Calls the action for the transform and every transform under it.
    /// </summary>
    public static void Traverse(Transform transform, System.Action<Transform> action)
    {
        action(transform);
        foreach (Transform child in transform) Traverse(child, action);
    }

    /// <summary>
    /// Puts the transform and everything under it on the layer.
    /// </summary>
    public static void SetLayer(this Transform transform, int layer)
    {
        Traverse(transform, t => t.gameObject.layer = layer);
    }

    /// <summary>
    /// Splits whole seconds into weeks, days, hours, minutes and seconds.
    /// </summary>
    public static void ParseTime(double time, out TimeData times)
    {
        times = new TimeData();
        var rest = (long)time;
        var units = new long[] { 60, 60, 24, 7 };
        for (var i = 0; i < units.Length; i++)
        {
            times[i] = (int)(rest % units[i]);
            rest /= units[i];
        }
        times[4] = (int)rest;
    }
}

public static class LanguageHelper
{
    /// <summary>
    /// The table's text for the key, or the key itself where the table has none.
    /// </summary>
    public static string Translate(string key)
    {
        return (string)Language.listId[key ?? ""] ?? key;
    }
}

/// <summary>
/// The city scene's view: its camera zoom and whether shadows are dynamic.
/// </summary>
public class CityView_v2 : MonoBehaviour
{
    public float currentCameraZoom;
    public bool DynamicShadows;

    public static CityView_v2 Instance { get; private set; }

    private void Awake()
    {
        Instance = this;
    }
}

/// <summary>
/// Plays the game's sounds by name; the stand-in engine plays none and keeps the last name.
/// </summary>
public class SoundManager
{
    private static readonly SoundManager _instance = new SoundManager();

    public static SoundManager Instance
    {
        get { return _instance; }
    }

    public string LastSound { get; private set; }

    public void PlaySoundByName(string name, bool loop = false, string group = "")
    {
        LastSound = name;
    }
}

public enum LevelDirection
{
    right,
    left,
    middle,
}
