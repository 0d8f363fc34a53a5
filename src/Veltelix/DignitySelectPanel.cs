/*
 * Dignity selection panel that adds no spacing above its content.
 */
namespace Veltelix
{
	public class DignitySelectPanel : global::DignitySelectPanel
	{
		public DignitySelectPanel () { }

		protected override void AddTopSpacing () {}
	}
}
