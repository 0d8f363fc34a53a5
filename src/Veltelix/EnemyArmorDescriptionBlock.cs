/*
 * Enemy armor description whose item and jewel quality texts both come from the armor's material
 * class. Each text is the class colour code, then the localized material type name indexed by the
 * class value, closed by the NGUI "[-]" tag.
 */
namespace Veltelix
{
	public class EnemyArmorDescriptionBlock : global::EnemyArmorDescriptionBlock
	{
		public EnemyArmorDescriptionBlock () {}

		protected override void SetItemQuality ()
		{
			this.ItemQuality = this.QualityColorCode (this.Data.ArmorData.ClassType) + (string)Language.Forge_Dialog.Material_Types[(int)this.Data.ArmorData.ClassType] + "[-]";
		}

		protected override void SetJewelQuality ()
		{
			this.JewelQuality = this.QualityColorCode (this.Data.ArmorData.ClassType) + (string)Language.Forge_Dialog.Material_Types[(int)this.Data.ArmorData.ClassType] + "[-]";
		}

		/// <summary>
		/// Resolves the colour helper on every call and maps each of the six known classes to its
		/// colour; any other value gets the Simple colour.
		/// </summary>
		protected override string QualityColorCode (MaterialClassType classType)
		{
			var helper = IoCSetup.Resolve<IColorsHelper> ();
			switch (classType)
			{
				case MaterialClassType.Simple:
					return helper.GetSimpleColor ();
				case MaterialClassType.Usual:
					return helper.GetUsualColor ();
				case MaterialClassType.Unusual:
					return helper.GetUnusualColor ();
				case MaterialClassType.Magic:
					return helper.GetMagicColor ();
				case MaterialClassType.Epic:
					return helper.GetEpicColor ();
				case MaterialClassType.Legendary:
					return helper.GetLegendaryColor ();
				default:
					return helper.GetSimpleColor ();
			}
		}
	}
}
