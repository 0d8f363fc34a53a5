namespace Assets.Core.Scripts.Helpers.ReportBonuses
{
    /// <summary>
    /// The bonuses a battle report lists; the value indexes Language.ReportsStatisticsDialog.ReportBonusType.
    /// </summary>
    public enum ReportBonusType
    {
        Offense,
        Defense,
        Health,
    }
}
