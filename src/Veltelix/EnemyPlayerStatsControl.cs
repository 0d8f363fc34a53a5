/*
 * Enemy stats control that adds none of the base spacing or top controls. Instead it adjusts the
 * decoration and the contact block spacing when the invite button appears or disappears.
 */
namespace Veltelix
{
	public class EnemyPlayerStatsControl : global::EnemyPlayerStatsControl
	{

		public EnemyPlayerStatsControl () { }

		protected override void AddButtonsSpacing (global::HorizontalButtonsContainer buttonContainer) { }
		protected override void AddBetweenBlocksSpacing () { }
		protected override void AddBottomSpacing () { }
		protected override void AddTopControls () { }

		/// <summary>
		/// The decoration follows the invite button only when the container is the Veltelix
		/// HorizontalButtonsContainer. With a contact block, spacing is 50 while the invite button
		/// is hidden and 0 while it is shown, and then the button container is laid out again.
		/// </summary>
		protected override void InviteButtonVisibilityChanged (bool isVisible)
		{
			var buttonsContainer = this._buttonContainer as HorizontalButtonsContainer;
			if (buttonsContainer != null)
			{
				buttonsContainer.IsDecorVisible = isVisible;
			}
			if (this._statsContactBlock != null)
			{
				this._statsContactBlock.ApplySpacing (!isVisible ? 50 : 0);
				this._buttonContainer.Update ();
			}
		}
	}
}
