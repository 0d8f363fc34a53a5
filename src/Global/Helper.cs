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

public enum LevelDirection
{
    right,
    left,
    middle,
}
