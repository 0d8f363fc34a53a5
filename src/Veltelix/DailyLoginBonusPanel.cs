/*
 * Daily reward panel whose caption is a dialog caption with the window title, null and 596, and
 * its close button hidden.
 */
namespace Veltelix
{
	public class DailyLoginBonusPanel : global::DailyLoginBonusPanel
	{
		public DailyLoginBonusPanel () { }

		protected override void AddCaption ()
		{
			this.AddChild<DialogCaptionControl> (
												 new DialogCaptionControl (Language.RewardForDailyEntranceToGame_Dialog.Win_Name, null, 596)
												 {
													 CloseButtonVisible = false
												 }
												);
		}
	}
}
