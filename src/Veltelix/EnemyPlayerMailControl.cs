/*
 * Enemy mail control that adds no top border.
 */
namespace Veltelix
{
	public class EnemyPlayerMailControl : global::EnemyPlayerMailControl
	{
		public EnemyPlayerMailControl (Data.UserStatistic userStatistic) : base (userStatistic) { }

		protected override void AddTopBorder () { }
	}
}
