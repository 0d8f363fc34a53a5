using System.Collections.Generic;

namespace Assets.Core.Scripts.Helpers.ReportBonuses.ReportBonusItems
{
    /// <summary>
    /// A bonus's value, in percent and in units; Append adds another to it.
    /// </summary>
    public struct ReportBonusValue
    {
        public float Percent;
        public float Absolute;

        public ReportBonusValue Append(ReportBonusValue other)
        {
            return new ReportBonusValue { Percent = Percent + other.Percent, Absolute = Absolute + other.Absolute };
        }
    }

    public enum ReportBonusValueType
    {
        Percent,
        Absolute,
    }

    /// <summary>
    /// What reads a bonus for a side of a battle report, and its name.
    /// </summary>
    public interface IReportBonusValueGetter
    {
        ReportBonusValue? GetValue(ReportBonus.Side side);

        string Name { get; }
    }

    /// <summary>
    /// The values one source of a bonus gave each side, summed per side.
    /// </summary>
    public class ReportBonusItemValues
    {
        private readonly Dictionary<ReportBonus.Side, ReportBonusValue> _values = new Dictionary<ReportBonus.Side, ReportBonusValue>();

        public void AddValue(ReportBonus.Side side, float value, ReportBonusValueType valueType)
        {
            ReportBonusValue current;
            _values.TryGetValue(side, out current);
            _values[side] = current.Append(valueType == ReportBonusValueType.Percent ? new ReportBonusValue { Percent = value } : new ReportBonusValue { Absolute = value });
        }

        public ReportBonusValue? GetValue(ReportBonus.Side side)
        {
            ReportBonusValue value;
            return _values.TryGetValue(side, out value) ? value : (ReportBonusValue?)null;
        }
    }
}
