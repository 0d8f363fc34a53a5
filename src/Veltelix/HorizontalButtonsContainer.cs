/*
 * Buttons container with a bindable decoration flag. EnemyPlayerStatsControl sets it to match the
 * invite button's visibility.
 */
namespace Veltelix
{
	public class HorizontalButtonsContainer : global::HorizontalButtonsContainer
	{
		private readonly EZData.Property<bool> _privateIsDecorVisibleProperty = new EZData.Property<bool> ();

		public HorizontalButtonsContainer () { }

		public EZData.Property<bool> IsDecorVisibleProperty
		{
			get { return this._privateIsDecorVisibleProperty; }
		}

		public bool IsDecorVisible
		{
			get { return this.IsDecorVisibleProperty.GetValue (); }
			set { this.IsDecorVisibleProperty.SetValue (value); }
		}
	}
}
