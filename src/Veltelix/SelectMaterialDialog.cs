/*
 * Material selection dialog placed at a fixed position, with bindable names for the six material
 * qualities and counts shown as "x" plus a separated number. After the base controls are built,
 * CreateControls fills the quality names and resizes every CraftSelectedMaterialHelper under the
 * dialog.
 */
namespace Veltelix
{
	public class SelectMaterialDialog : global::SelectMaterialDialog
	{
		/// <summary>
		/// One label per material class, each filled from the localized material type list in
		/// CreateControls.
		/// </summary>
		private readonly EZData.Property<string> _privateSimpleQualityTextProperty		= new EZData.Property<string> ();
		private readonly EZData.Property<string> _privateUsualQualityTextProperty		= new EZData.Property<string> ();
		private readonly EZData.Property<string> _privateUnusualQualityTextProperty		= new EZData.Property<string> ();
		private readonly EZData.Property<string> _privateMagicQualityTextProperty		= new EZData.Property<string> ();
		private readonly EZData.Property<string> _privateEpicQualityTextProperty		= new EZData.Property<string> ();
		private readonly EZData.Property<string> _privateLegendaryQualityTextProperty	= new EZData.Property<string> ();

		/// <summary>
		/// Passes the slot being chosen and the current slot selections straight to the base
		/// dialog.
		/// </summary>
		public SelectMaterialDialog (MaterialSlot slot, System.Collections.Generic.Dictionary<MaterialSlot, ICraftSelected> selected) : base (slot, selected) {}

		/// <summary>
		/// Each quality exposes its raw property for binding and a string wrapper that reads and
		/// writes the same property.
		/// </summary>
		public EZData.Property<string> SimpleQualityTextProperty
		{
			get { return this._privateSimpleQualityTextProperty; }
		}

		public string SimpleQualityText
		{
			get { return this.SimpleQualityTextProperty.GetValue (); }
			set { this.SimpleQualityTextProperty.SetValue (value); }
		}

		public EZData.Property<string> UsualQualityTextProperty
		{
			get { return this._privateUsualQualityTextProperty; }
		}

		public string UsualQualityText
		{
			get { return this.UsualQualityTextProperty.GetValue (); }
			set { this.UsualQualityTextProperty.SetValue (value); }
		}

		public EZData.Property<string> UnusualQualityTextProperty
		{
			get { return this._privateUnusualQualityTextProperty; }
		}

		public string UnusualQualityText
		{
			get { return this.UnusualQualityTextProperty.GetValue (); }
			set { this.UnusualQualityTextProperty.SetValue (value); }
		}

		public EZData.Property<string> MagicQualityTextProperty
		{
			get { return this._privateMagicQualityTextProperty; }
		}

		public string MagicQualityText
		{
			get { return this.MagicQualityTextProperty.GetValue (); }
			set { this.MagicQualityTextProperty.SetValue (value); }
		}

		public EZData.Property<string> EpicQualityTextProperty
		{
			get { return this._privateEpicQualityTextProperty; }
		}

		public string EpicQualityText
		{
			get { return this.EpicQualityTextProperty.GetValue (); }
			set { this.EpicQualityTextProperty.SetValue (value); }
		}

		public EZData.Property<string> LegendaryQualityTextProperty
		{
			get { return this._privateLegendaryQualityTextProperty; }
		}

		public string LegendaryQualityText
		{
			get { return this.LegendaryQualityTextProperty.GetValue (); }
			set { this.LegendaryQualityTextProperty.SetValue (value); }
		}

		/// <summary>
		/// Places the dialog 226 units below its parent's origin on the y axis, with x and z at 0.
		/// </summary>
		protected override void SetPosition ()
		{
			this.Position = new UnityEngine.Vector3 (0f, -226f, 0f);
		}

		/// <summary>
		/// The base must build the controls first, because the label values and the helpers found
		/// under Instance come from what it created.
		/// </summary>
		protected override void CreateControls ()
		{
			base.CreateControls ();

			// Each label uses the localized name at its enum value's index, the same lookup that
			// EnemyArmorDescriptionBlock uses for quality texts.
			this.SimpleQualityText = (string)Language.Forge_Dialog.Material_Types[(int)MaterialClassType.Simple];
			this.UsualQualityText = (string)Language.Forge_Dialog.Material_Types[(int)MaterialClassType.Usual];
			this.UnusualQualityText = (string)Language.Forge_Dialog.Material_Types[(int)MaterialClassType.Unusual];
			this.MagicQualityText = (string)Language.Forge_Dialog.Material_Types[(int)MaterialClassType.Magic];
			this.EpicQualityText = (string)Language.Forge_Dialog.Material_Types[(int)MaterialClassType.Epic];
			this.LegendaryQualityText = (string)Language.Forge_Dialog.Material_Types[(int)MaterialClassType.Legendary];

			// Sizes each background from its count widget's width at this moment. A later change
			// in count width is not picked up here, because this class calls Rebuild only once.
			var helpers = Instance.GetComponentsInChildren<CraftSelectedMaterialHelper> ();
			for (var i = 0; i < helpers.Length; i++)
			{
				helpers[i].Rebuild ();
			}
		}

		/// <summary>
		/// The count is formatted by Helper.FormatNumberWithSeparator with "," and false, then
		/// prefixed with "x".
		/// </summary>
		protected override string FormatCountValue (int count)
		{
			return "x" + Helper.FormatNumberWithSeparator (count, ",", false);
		}
	}
}
