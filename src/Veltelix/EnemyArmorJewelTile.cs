/*
 * Enemy armor jewel tile with a bindable material class background and colour-coded jewel names.
 * UpdateView picks the background from the armor's class type. GetItemName colours the stone name
 * by the jewel's own class.
 */
namespace Veltelix
{
	public class EnemyArmorJewelTile : global::EnemyArmorJewelTile
	{
		private readonly EZData.Property<UnityEngine.Texture2D> _privateItemClassProperty = new EZData.Property<UnityEngine.Texture2D> ();

		public EnemyArmorJewelTile (int id, Data.ArmorData armorData) : base (id, armorData) {}

		public EZData.Property<UnityEngine.Texture2D> ItemClassProperty
		{
			get { return this._privateItemClassProperty; }
		}

		public UnityEngine.Texture2D ItemClass
		{
			get { return this.ItemClassProperty.GetValue (); }
			set { this.ItemClassProperty.SetValue (value); }
		}

		/// <summary>
		/// Returns after the base update when there is no Instance yet. Otherwise an empty tile
		/// gets a null image, and any other tile loads
		/// "materialClassBackground/material_background" followed by the class number, so class
		/// value 3 gives "material_background3".
		/// </summary>
		public override void UpdateView (Data.ArmorData armorData)
		{
			base.UpdateView (armorData);
			if (this.Instance == null) return;
			this.SetImageFromResource (this.ItemClassProperty, this.IsEmpty ? null : "materialClassBackground/material_background" + (int)armorData.ClassType, false, false);
		}

		/// <summary>
		/// Picks the colour from the jewel's class, with Simple for any class not listed. It then
		/// appends the stone name indexed by jewelry type and closes with "[-]".
		/// </summary>
		protected override string GetItemName (Data.ArmorJewelData item)
		{
			var helper = IoCSetup.Resolve<IColorsHelper> ();
			var color = string.Empty;
			switch (item.ClassType)
			{
				case MaterialClassType.Simple:
					color = helper.GetSimpleColor ();
					break;
				case MaterialClassType.Usual:
					color = helper.GetUsualColor ();
					break;
				case MaterialClassType.Unusual:
					color = helper.GetUnusualColor ();
					break;
				case MaterialClassType.Magic:
					color = helper.GetMagicColor ();
					break;
				case MaterialClassType.Epic:
					color = helper.GetEpicColor ();
					break;
				case MaterialClassType.Legendary:
					color = helper.GetLegendaryColor ();
					break;
				default:
					color = helper.GetSimpleColor ();
					break;
			}
		
			return color + (string)Language.Jewellery_Dialog.StoneName[item.JewelryType] + "[-]";
		}
	}
}
