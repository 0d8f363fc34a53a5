/*
 * Armor material selection block that marks each of four material slots as available or not. Each
 * slot status override sets that slot's bindable frame flag to the opposite of availability and
 * dims the slot texture. Colour sprite setup, percentage display and result slot status do
 * nothing, and the lower amount is always 0.
 */
namespace Veltelix
{
	public class CraftArmorSelectMaterialBlock : global::CraftArmorSelectMaterialBlock
	{
		/// <summary>
		/// One bindable flag per material slot; a flag is true while its slot is unavailable.
		/// </summary>
		private readonly EZData.Property<bool> _privateSlot1FrameEnableProperty = new EZData.Property<bool> ();
		private readonly EZData.Property<bool> _privateSlot2FrameEnableProperty = new EZData.Property<bool> ();
		private readonly EZData.Property<bool> _privateSlot3FrameEnableProperty = new EZData.Property<bool> ();
		private readonly EZData.Property<bool> _privateSlot4FrameEnableProperty = new EZData.Property<bool> ();

		public CraftArmorSelectMaterialBlock (DictionaryInfo.Armor armor) : base (armor) {}

		/// <summary>
		/// Each slot exposes its raw property for binding and a bool wrapper; writes through the
		/// wrapper go to the same property, so bound views see them.
		/// </summary>
		public EZData.Property<bool> Slot1FrameEnableProperty
		{
			get { return this._privateSlot1FrameEnableProperty; }
		}

		public bool Slot1FrameEnable
		{
			get { return this.Slot1FrameEnableProperty.GetValue (); }
			set { this.Slot1FrameEnableProperty.SetValue (value); }
		}

		public EZData.Property<bool> Slot2FrameEnableProperty
		{
			get { return this._privateSlot2FrameEnableProperty; }
		}

		public bool Slot2FrameEnable
		{
			get { return this.Slot2FrameEnableProperty.GetValue (); }
			set { this.Slot2FrameEnableProperty.SetValue (value); }
		}

		public EZData.Property<bool> Slot3FrameEnableProperty
		{
			get { return this._privateSlot3FrameEnableProperty; }
		}

		public bool Slot3FrameEnable
		{
			get { return this.Slot3FrameEnableProperty.GetValue (); }
			set { this.Slot3FrameEnableProperty.SetValue (value); }
		}

		public EZData.Property<bool> Slot4FrameEnableProperty
		{
			get { return this._privateSlot4FrameEnableProperty; }
		}

		public bool Slot4FrameEnable
		{
			get { return this.Slot4FrameEnableProperty.GetValue (); }
			set { this.Slot4FrameEnableProperty.SetValue (value); }
		}

		/// <summary>
		/// Left empty, so no colour sprites are prepared for this block.
		/// </summary>
		protected override void InitColorsSprites () { }

		protected override void ShowPercentegeValue (int percent) { }
		/// <summary>
		/// Always 0 for every type, root flag and percent.
		/// </summary>
		protected override float GetLowerAmount (MaterialClassType type, bool root, int percent) { return 0f; }

		/// <summary>
		/// An unavailable slot shows its frame and draws its first texture at half alpha; an
		/// available slot hides the frame and draws at full alpha. Slots 2 to 4 follow the same
		/// rule with the second, third and fourth textures.
		/// </summary>
		protected override void SetSlot1AvailableStatus (bool available)
		{
			Slot1FrameEnable = !available;
			this._helper.FirsTexture.alpha = available ? 1 : 0.5f;
		}

		protected override void SetSlot2AvailableStatus (bool available)
		{
			Slot2FrameEnable = !available;
			this._helper.SecondTexture.alpha = available ? 1 : 0.5f;
		}

		protected override void SetSlot3AvailableStatus (bool available)
		{
			Slot3FrameEnable = !available;
			this._helper.ThirdTexture.alpha = available ? 1 : 0.5f;
		}

		protected override void SetSlot4AvailableStatus (bool available)
		{
			Slot4FrameEnable = !available;
			this._helper.FourthTexture.alpha = available ? 1 : 0.5f;
		}

		/// <summary>
		/// The result slot shows no available state at all.
		/// </summary>
		protected override void SetResultSlotAvailableStatus (bool available) {  }
	}
}
