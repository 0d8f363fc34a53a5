namespace Assets.Core.Scripts.Helpers.ReportBonuses.ReportBonusItems.Keys
{
    /// <summary>
    /// The source of a bonus in a battle report: what kind of source and which one.
    /// </summary>
    public struct ReportBonusItemKey
    {
        public readonly string Source;
        public readonly int Id;

        public ReportBonusItemKey(string source, int id)
        {
            Source = source;
            Id = id;
        }
    }
}
