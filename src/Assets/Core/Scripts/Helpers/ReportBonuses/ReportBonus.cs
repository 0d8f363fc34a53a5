/*
 * Collects amounts for one report bonus type, grouped by item key, with separate values for our
 * side and the enemy side. Add creates a key's value holder the first time that key is seen and
 * then forwards the amount to it. GetValue joins every key's value for the requested side with
 * Append.
 */
using System.Collections.Generic;
using Assets.Core.Scripts.Helpers.ReportBonuses.ReportBonusItems;
using Assets.Core.Scripts.Helpers.ReportBonuses.ReportBonusItems.Keys;

namespace Assets.Core.Scripts.Helpers.ReportBonuses {
	public class ReportBonus : IReportBonusValueGetter {
		public readonly ReportBonusType Type;
		public readonly bool IsPositive;
		public readonly Dictionary<ReportBonusItemKey, ReportBonusItemValues> Items = new Dictionary<ReportBonusItemKey, ReportBonusItemValues>();

		public ReportBonus(ReportBonusType type, bool isPositive) {
			Type = type;
			IsPositive = isPositive;
		}

		public void Add(ReportBonusItemKey info, float value, ReportBonusValueType valueType, Side side) {
			if (!Items.ContainsKey(info)) Items[info] = new ReportBonusItemValues();
			Items[info].AddValue(side, value, valueType);
		}

		public ReportBonusValue? GetValue(Side side) {
			// The result stays null only when no key holds a value for the side.
			ReportBonusValue? result = null;
			foreach (ReportBonusItemValues val in Items.Values) {
				var cur = val.GetValue(side);
				if (cur == null) continue;
				// On the first value found, Append starts from the default value.
				result = result.GetValueOrDefault().Append(cur.Value);
			}
			return result;
		}

		public string Name { get { return Language.ReportsStatisticsDialog.ReportBonusType[(int)Type]; }}

		public enum Side {
			Self,
			Enemy
		}
	}
}
