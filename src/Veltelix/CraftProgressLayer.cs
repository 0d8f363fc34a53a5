/*
 * Craft progress layer with a bindable caption that names the crafted armor. Cancelling asks for
 * confirmation first and only then sends the cancel to the server.
 */
namespace Veltelix
{
	public class CraftProgressLayer : global::CraftProgressLayer
	{
		private readonly EZData.Property<string> _privateCaptionProperty = new EZData.Property<string>();

		public CraftProgressLayer (Data.CraftData craftData, Point parentSize) : base (craftData, parentSize) {}

		public EZData.Property<string> CaptionProperty
		{
			get { return this._privateCaptionProperty; }
		}

		public string Caption
		{
			get { return this.CaptionProperty.GetValue (); }
			set { this.CaptionProperty.SetValue (value); }
		}

		/// <summary>
		/// The dialog title defaults to PanelCaption. When the parent is a CaptionPanel whose
		/// caption control is a PanelCaptionControl, the title is replaced by that control's left
		/// text followed by its text.
		/// </summary>
		public override void CancelClick ()
		{
			var caption = this.PanelCaption;
			var captionPanel = this.ParentPanel as CaptionPanel;
			if (captionPanel != null)
			{
				var captionControl = captionPanel.CaptionControl as PanelCaptionControl;
				if (captionControl != null)
				{
					caption = captionControl.LeftText + captionControl.Text;
				}
			}

			// On Yes the dialog is closed and the craft with this data's key is cancelled for the
			// current city. On No the close sound plays and the dialog is closed.
			PanelManager.OpenAlertDialog (caption, Language.Message.YouSureYouWantToCancelCreationOfItem,
										  () =>
										  {
											  PanelManager.Back ();
											  CoreBase.Server.Craft.CancelCraft (CoreBase.Game.User.CurrentCityId, this.CraftData.Key);
										  }, Language.Common.Yes, () =>
										  {
											  global::SoundManager.Instance.PlaySoundByName ("window_close", false, string.Empty);
											  PanelManager.Back ();
										  }, Language.Common.Noo, true);
		}

		protected override void CreateControls ()
		{
			base.CreateControls ();
			// Builds the caption with NGUI colour tags: the crafting label in one colour, then the
			// armor name looked up by the craft id in another.
			this.Caption = string.Format ("[ae9f86]{0}[-] [de920f]{1}[-]", Language.Forge_Dialog.EquipmentCrafting, Language.Armors.Armors_Name[this.CraftData.Id].Value);
		}
	}
}
