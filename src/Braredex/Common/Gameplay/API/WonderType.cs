namespace Braredex.Common.Gameplay.API
{
    /// <summary>
    /// The wonder a kingdom holds; DataHelper.GetWonderById finds its dictionary entry.
    /// </summary>
    public enum WonderType
    {
        None = 0,
    }
}
