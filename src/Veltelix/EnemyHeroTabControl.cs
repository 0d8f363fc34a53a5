/*
 * Enemy hero tab that adds neither a top control nor bottom spacing.
 */
namespace Veltelix
{
	public class EnemyHeroTabControl : global::EnemyHeroTabControl
	{
		public EnemyHeroTabControl (Data.UserStatistic userStatistic) : base (userStatistic) { }

		protected override void AddTopContol () { }
		protected override void AddBottomSpacing () { }
	}
}
