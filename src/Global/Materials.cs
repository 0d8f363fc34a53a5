using Braredex.Vikings.Server.API.Dictionary;

/// <summary>
/// The grades of materials and stones; the value indexes Language.Forge_Dialog.Material_Types.
/// </summary>
public enum MaterialClassType
{
    Simple,
    Usual,
    Unusual,
    Magic,
    Epic,
    Legendary,
}

/// <summary>
/// The material slots of a craft.
/// </summary>
public enum MaterialSlot
{
    First,
    Second,
    Third,
    Fourth,
}

/// <summary>
/// A material chosen for a slot: its grade.
/// </summary>
public interface ICraftSelected
{
    MaterialClassType ClassType { get; }
}

/// <summary>
/// A bonus a stone's grade gives.
/// </summary>
public class JewelBoost
{
    public CharacterType Type;
    public double Value;
}

/// <summary>
/// The NGUI colour tag of each grade.
/// </summary>
public interface IColorsHelper
{
    string GetSimpleColor();
    string GetUsualColor();
    string GetUnusualColor();
    string GetMagicColor();
    string GetEpicColor();
    string GetLegendaryColor();
}

public static class ColorsHelperExtensions
{
    /// <summary>
    /// The colour tag of the grade; an unknown grade takes the simple one.
    /// </summary>
    public static string GetColor(this IColorsHelper colors, MaterialClassType classType)
    {
        switch (classType)
        {
            case MaterialClassType.Usual:
                return colors.GetUsualColor();
            case MaterialClassType.Unusual:
                return colors.GetUnusualColor();
            case MaterialClassType.Magic:
                return colors.GetMagicColor();
            case MaterialClassType.Epic:
                return colors.GetEpicColor();
            case MaterialClassType.Legendary:
                return colors.GetLegendaryColor();
            default:
                return colors.GetSimpleColor();
        }
    }
}

public class ColorsHelper : IColorsHelper
{
    public string GetSimpleColor()
    {
        return "[636363]";
    }

    public string GetUsualColor()
    {
        return "[898989]";
    }

    public string GetUnusualColor()
    {
        return "[78b938]";
    }

    public string GetMagicColor()
    {
        return "[2059cd]";
    }

    public string GetEpicColor()
    {
        return "[6e3cc5]";
    }

    public string GetLegendaryColor()
    {
        return "[d49300]";
    }
}
