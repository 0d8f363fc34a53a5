/*
 * Armor crafting panel whose caption puts the building name, looked up from the panel's building
 * id with 0, into the BuildingN text.
 */
namespace Veltelix
{
	public class CraftArmorPanel : global::CraftArmorPanel
	{
		public CraftArmorPanel() { }

		protected override string GetPanelCaption ()
		{
			return string.Format (Language.Common.BuildingN, DataHelper.GetBuildingName (this._buildingId, 0));
		}
	}
}
