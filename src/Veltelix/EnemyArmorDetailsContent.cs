/*
 * Enemy armor details that skip the top border and upper spacing and add the Veltelix jewel block
 * to the scroll area.
 */
namespace Veltelix
{
	public class EnemyArmorDetailsContent : global::EnemyArmorDetailsContent
	{
		public EnemyArmorDetailsContent () { }

		protected override void AddTopBorderControl () {}
		protected override void AddUpSpacing () {}

		protected override void AddJewelBlock ()
		{
			this._scroll.AddChild<EnemyArmorJewelBlock> (new EnemyArmorJewelBlock ());
		}
	}
}
