/*
 * Enemy statistics line whose three constructors forward to the base. Unless the caller passes
 * another prefab, each uses "EnemyPlayerPanel/StatsLinePlayerInfo".
 */
namespace Veltelix
{
	public class EnemyStatisticItem : global::EnemyStatisticItem
	{
		private const string ItemPrefabName = "EnemyPlayerPanel/StatsLinePlayerInfo";
		
		public EnemyStatisticItem (Braredex.Vikings.Server.API.StatisticType type, double value, string prefab = ItemPrefabName)
			: base (type, value, prefab) { }

		public EnemyStatisticItem (string name, float value, string prefab = ItemPrefabName)
			: base (name, value, prefab) { }

		public EnemyStatisticItem (string name, string value, string prefab = ItemPrefabName)
			: base (name, value, prefab) { }
	}
}
