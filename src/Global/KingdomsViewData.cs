using UnityEngine;

/// <summary>
/// The layout of the kingdoms map: a block of Columns by Rows kingdoms per map tile, each kingdom
/// at its offset in the tile's 2048-pixel texture, and the paths of the map's tile textures. The
/// program's instance is the skin's, through IoCSetup.
/// </summary>
public class KingdomsViewData
{
    private static KingdomsViewData _instance;

    public static KingdomsViewData Instance
    {
        get { return _instance ?? (_instance = IoCSetup.Resolve<KingdomsViewData>()); }
    }

    public virtual int Columns
    {
        get { return 1; }
    }

    public virtual int Rows
    {
        get { return 1; }
    }

    public virtual Vector3[][] KingdomOffsets
    {
        get { return new[] { new[] { new Vector3(1024f, 1024f) } }; }
    }

    /// <summary>
    /// The top right, top left, bottom left and bottom right corners, then the main background.
    /// </summary>
    public virtual string[] MapPaths
    {
        get { return new[] { "KingdomsMap/TopRight", "KingdomsMap/TopLeft", "KingdomsMap/BottomLeft", "KingdomsMap/BottomRight", "KingdomsMap/MainBack" }; }
    }
}
