/*
 * Contact block created with 50 for the base. Its unblock close button is always visible, and
 * removing a contact asks for confirmation before DoRemoveContact runs.
 */
namespace Veltelix
{
	public class StatsContactBlock : global::StatsContactBlock
	{
		public StatsContactBlock () : base (50) { }

		public override bool UnblockContactCloseButtonVisible { get { return true; } }

		public override void RemoveContactClick ()
		{
			// Yes runs DoRemoveContact and No calls PanelManager.Back. The dialog's close button
			// follows UnblockContactCloseButtonVisible, which is always true here.
			PanelManager.OpenAlertDialog (Language.Common.DeleteContact, Language.Message.YouSureYouWantToDeleteContact, this.DoRemoveContact,
										  Language.Common.Yes, PanelManager.Back, Language.Common.Noo, this.UnblockContactCloseButtonVisible);
		}
	}
}
