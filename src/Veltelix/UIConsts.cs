/*
 * Supplies this skin's UI constants: a fixed connection-error dialog height, scroll warnings
 * turned on, tier labels and two hex colours for alliance text.
 */
using UnityEngine;
using Braredex.Vikings.Server.API.Dictionary;
using Veltelix;

namespace Veltelix
{
	public sealed class UIConsts : global::UIConsts
	{
		public override int ConnectionErrorDialogHeight
		{
			get
			{
				return 582;
			}
		}

		public override bool NeedWarningScroll
		{
			get
			{
				return true;
			}
		}

		public override string GetTierNumberString(UnitTier tier)
		{
			// Tier 0 has no label; any other tier goes through Helper.ToRomanString.
			if (tier == 0) return string.Empty;

			return  Helper.ToRomanString((int)tier);
		}

		public override string UserInfoControlAllianceTextColor
		{
			get
			{
				return "ae9f86";
			}
		}

		public override string UserInfoControlAllianceColor
		{
			get
			{
				return "de920f";
			}
		}
	}
}
