/*
 * Enemy player panel whose tab control is built from "TabButton" and "TabControl" with null.
 */
namespace Veltelix
{
	public class EnemyPlayerPanel : global::EnemyPlayerPanel
	{
		public EnemyPlayerPanel () { }

		protected override TabControl AddTabControl ()
		{
			return this.AddChild<TabControl> (new TabControl ("TabButton", "TabControl", null));
		}
	}
}
