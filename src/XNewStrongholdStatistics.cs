/// <summary>
/// Serves a large set of captions as string properties and two lazily built caption lists, all
/// drawn from Language.listId. Each string getter does a fresh keyed lookup and cast on every read.
/// LiderBonusList and ResourcesStatList each create a SimpleJson.JSONArray on first read and store
/// it in a field declared at the top of the class. They then pass it with a comma-separated key
/// list to Language.AddRange and afterwards return the stored instance. Properties are not ordered
/// by key, so finding the key behind a caption means searching the getters rather than following
/// numeric order.
/// </summary>
public class XNewStrongholdStatistics
{
	/// <summary>
	/// Backing field for ResourcesStatList, whose getter sits at the end of the class; null means
	/// the list is not yet built.
	/// </summary>
	private SimpleJson.JSONArray _ResourcesStatList = null;
	/// <summary>
	/// Backing field for LiderBonusList; set on the first read and never cleared.
	/// </summary>
	private SimpleJson.JSONArray _LiderBonusList = null;

	public SimpleJson.JSONArray LiderBonusList
	{
		get {
			// Later reads return this one instance, so AddRange runs at most once per object and
			// all callers share the same array.
			if(_LiderBonusList != null) {
				return _LiderBonusList;
			}

			//id808,id809,id810,id811,id812,id813,id814,id815,id816,id817,id818
			_LiderBonusList = new SimpleJson.JSONArray();
			// Eleven consecutive ids, id808 to id818; the comment above repeats the string and
			// must be kept in step with it.
			Language.AddRange (_LiderBonusList, "id808,id809,id810,id811,id812,id813,id814,id815,id816,id817,id818");
			return _LiderBonusList;
		}
	}

	public string TroopHealth
	{
		get {
			return (string)Language.listId["id12541"];
		}
	}
	public string TotalNumberConvoys
	{
		get {
			return (string)Language.listId["id12503"];
		}
	}
	public string IncreasedFoodProduction
	{
		get {
			return (string)Language.listId["id12563"];
		}
	}
	public string ReducedInvaderDefense
	{
		get {
			return (string)Language.listId["id12574"];
		}
	}
	public string HerosEnergyRestoration
	{
		get {
			return (string)Language.listId["id12571"];
		}
	}
	/// <summary>
	/// Convoys reads id12491, while Convoys_btn further down reads id723, so the two are separate
	/// captions.
	/// </summary>
	public string Convoys
	{
		get {
			return (string)Language.listId["id12491"];
		}
	}
	public string SecondCraftsman
	{
		get {
			return (string)Language.listId["id12502"];
		}
	}
	public string TrainingCostForGold
	{
		get {
			return (string)Language.listId["id12516"];
		}
	}
	/// <summary>
	/// DefaultNumberSlots reads id12565, but DefaultNumberAttacks further down reads id1072, far
	/// from the other stat keys.
	/// </summary>
	public string DefaultNumberSlots
	{
		get {
			return (string)Language.listId["id12565"];
		}
	}
	public string RangedOffense
	{
		get {
			return (string)Language.listId["id12527"];
		}
	}
	/// <summary>
	/// Attack_label reads id734, outside the run of id12xxx keys most properties use;
	/// Reinforcement_label, generalInfo_btn and Convoys_btn likewise use three-digit keys.
	/// </summary>
	public string Attack_label
	{
		get {
			return (string)Language.listId["id734"];
		}
	}
	public string HerosEnergyReserve
	{
		get {
			return (string)Language.listId["id12570"];
		}
	}
	public string EnemyTroopHealth
	{
		get {
			return (string)Language.listId["id12519"];
		}
	}
	public string ConstructionCost
	{
		get {
			return (string)Language.listId["id12499"];
		}
	}
	/// <summary>
	/// Health, TroopHealth and the per-type health properties each read a different key; tell them
	/// apart by key, not by their similar names.
	/// </summary>
	public string Health
	{
		get {
			return (string)Language.listId["id12523"];
		}
	}
	/// <summary>
	/// The espionage captions use keys id12550 to id12555, with RatioEspionages last, and are
	/// spread across the class.
	/// </summary>
	public string RatioEspionages
	{
		get {
			return (string)Language.listId["id12555"];
		}
	}
	/// <summary>
	/// The dismissed-troop captions run from MeleeDismissed at id12556 to ScoutsDismissed at
	/// id12561, with RangedDismissed at id12557.
	/// </summary>
	public string RangedDismissed
	{
		get {
			return (string)Language.listId["id12557"];
		}
	}
	public string CavalryDismissed
	{
		get {
			return (string)Language.listId["id12558"];
		}
	}
	public string KillerOffense
	{
		get {
			return (string)Language.listId["id12529"];
		}
	}
	public string TroopHealingSpeed
	{
		get {
			return (string)Language.listId["id12514"];
		}
	}
	public string SiegeOffense
	{
		get {
			return (string)Language.listId["id12530"];
		}
	}
	public string HerosEnergyDepletion
	{
		get {
			return (string)Language.listId["id12568"];
		}
	}
	public string EquipmentCraftingSpeed
	{
		get {
			return (string)Language.listId["id12497"];
		}
	}
	public string TroopOffenseDuringDefense
	{
		get {
			return (string)Language.listId["id12524"];
		}
	}
	public string CavalryHealth
	{
		get {
			return (string)Language.listId["id12546"];
		}
	}
	public string ScoutHealth
	{
		get {
			return (string)Language.listId["id12549"];
		}
	}
	public string SentToClansmen
	{
		get {
			return (string)Language.listId["id12493"];
		}
	}
	/// <summary>
	/// generalInfo_btn reads id732, while generalInfo further down reads id12490.
	/// </summary>
	public string generalInfo_btn
	{
		get {
			return (string)Language.listId["id732"];
		}
	}
	public string TroopOffenseInOnslaught
	{
		get {
			return (string)Language.listId["id12520"];
		}
	}
	public string RangeHealth
	{
		get {
			return (string)Language.listId["id12545"];
		}
	}
	public string TroopHealthDuringDefense
	{
		get {
			return (string)Language.listId["id12542"];
		}
	}
	public string GoldYieldingSpeed
	{
		get {
			return (string)Language.listId["id12513"];
		}
	}
	public string MeleeHealth
	{
		get {
			return (string)Language.listId["id12544"];
		}
	}
	public string EnemyTroopOffense
	{
		get {
			return (string)Language.listId["id12518"];
		}
	}
	public string MarchSpeed
	{
		get {
			return (string)Language.listId["id12510"];
		}
	}
	public string NumberWarriorsInOnslaught
	{
		get {
			return (string)Language.listId["id12507"];
		}
	}
	/// <summary>
	/// citySkin, like the other lower-case properties, differs only in naming style and uses the
	/// same lookup.
	/// </summary>
	public string citySkin
	{
		get {
			return (string)Language.listId["id12597"];
		}
	}
	public string EspionagesConducted
	{
		get {
			return (string)Language.listId["id12550"];
		}
	}
	public string ScoutSpeed
	{
		get {
			return (string)Language.listId["id12586"];
		}
	}
	public string History
	{
		get {
			return (string)Language.listId["id12506"];
		}
	}
	public string PillagedFromMyTown
	{
		get {
			return (string)Language.listId["id12494"];
		}
	}
	public string AdditionalSlots
	{
		get {
			return (string)Language.listId["id12566"];
		}
	}
	public string NumberAttacksInSeries
	{
		get {
			return (string)Language.listId["id12569"];
		}
	}
	public string ReceivedFromClansmen
	{
		get {
			return (string)Language.listId["id12492"];
		}
	}
	public string EnemyEspionages
	{
		get {
			return (string)Language.listId["id12551"];
		}
	}
	public string KnowledgeLearningSpeed
	{
		get {
			return (string)Language.listId["id12496"];
		}
	}
	public string ResurrectionCost
	{
		get {
			return (string)Language.listId["id12515"];
		}
	}
	public string MeleeDefense
	{
		get {
			return (string)Language.listId["id12535"];
		}
	}
	public string generalInfo
	{
		get {
			return (string)Language.listId["id12490"];
		}
	}
	public string CavalryDefense
	{
		get {
			return (string)Language.listId["id12537"];
		}
	}
	public string HerosOffense
	{
		get {
			return (string)Language.listId["id12573"];
		}
	}
	public string TrainingCost
	{
		get {
			return (string)Language.listId["id12509"];
		}
	}
	public string TroopHealthDuringAttack
	{
		get {
			return (string)Language.listId["id12543"];
		}
	}
	/// <summary>
	/// spentOnConstruction, spentOnTraining, spentOnTroopUpkeep and spentOnKnowledge read id12486
	/// to id12489 in that order, but are declared in a mixed order.
	/// </summary>
	public string spentOnTraining
	{
		get {
			return (string)Language.listId["id12487"];
		}
	}
	public string SiegeDismissed
	{
		get {
			return (string)Language.listId["id12560"];
		}
	}
	public string TotalSlotsInInventory
	{
		get {
			return (string)Language.listId["id12564"];
		}
	}
	public string ResourcesYield
	{
		get {
			return (string)Language.listId["id12512"];
		}
	}
	public string TotalNumberWarriors
	{
		get {
			return (string)Language.listId["id12504"];
		}
	}
	public string Capacity
	{
		get {
			return (string)Language.listId["id12511"];
		}
	}
	public string SiegeHealth
	{
		get {
			return (string)Language.listId["id12548"];
		}
	}
	public string spentOnKnowledge
	{
		get {
			return (string)Language.listId["id12489"];
		}
	}
	public string TroopDefenseDuringAttack
	{
		get {
			return (string)Language.listId["id12534"];
		}
	}
	public string KnowledgeLearningCost
	{
		get {
			return (string)Language.listId["id12500"];
		}
	}
	public string GemFusingSpeed
	{
		get {
			return (string)Language.listId["id12498"];
		}
	}
	public string KillerHealth
	{
		get {
			return (string)Language.listId["id12547"];
		}
	}
	public string Prophet
	{
		get {
			return (string)Language.listId["id12501"];
		}
	}
	public string Troops
	{
		get {
			return (string)Language.listId["id12505"];
		}
	}
	public string ConstructionSpeed
	{
		get {
			return (string)Language.listId["id12495"];
		}
	}
	/// <summary>
	/// CriticalHit, WarriorsTrained, TroopsLost and EnemyTroopsDestroyed read the consecutive keys
	/// id12598 to id12601, scattered through the class.
	/// </summary>
	public string TroopsLost
	{
		get {
			return (string)Language.listId["id12600"];
		}
	}
	public string EnemyTroopDefense
	{
		get {
			return (string)Language.listId["id12517"];
		}
	}
	public string DefaultNumberAttacks
	{
		get {
			return (string)Language.listId["id1072"];
		}
	}
	public string Convoys_btn
	{
		get {
			return (string)Language.listId["id723"];
		}
	}
	public string MeleeDismissed
	{
		get {
			return (string)Language.listId["id12556"];
		}
	}
	public string CriticalHit
	{
		get {
			return (string)Language.listId["id12598"];
		}
	}
	public string TroopOffenseDuringAttack
	{
		get {
			return (string)Language.listId["id12525"];
		}
	}
	public string spentOnConstruction
	{
		get {
			return (string)Language.listId["id12486"];
		}
	}
	public string ScoutsDismissed
	{
		get {
			return (string)Language.listId["id12561"];
		}
	}
	public string Bonus
	{
		get {
			return (string)Language.listId["id12521"];
		}
	}
	public string Reinforcement_label
	{
		get {
			return (string)Language.listId["id733"];
		}
	}
	public string TotalEnemyEspionages
	{
		get {
			return (string)Language.listId["id12552"];
		}
	}
	public string TrainingSpeed
	{
		get {
			return (string)Language.listId["id12508"];
		}
	}
	public string InfirmariesCapacity
	{
		get {
			return (string)Language.listId["id12602"];
		}
	}
	public string CavalryOffense
	{
		get {
			return (string)Language.listId["id12528"];
		}
	}
	public string ScoutDefense
	{
		get {
			return (string)Language.listId["id12540"];
		}
	}
	public string buildParams
	{
		get {
			return (string)Language.listId["id12575"];
		}
	}
	public string spentOnTroopUpkeep
	{
		get {
			return (string)Language.listId["id12488"];
		}
	}
	/// <summary>
	/// rewardForTask and rewardForQuest read the adjacent keys id12484 and id12485.
	/// </summary>
	public string rewardForTask
	{
		get {
			return (string)Language.listId["id12484"];
		}
	}
	public string EnemyTroopsDestroyed
	{
		get {
			return (string)Language.listId["id12601"];
		}
	}
	public string rewardForQuest
	{
		get {
			return (string)Language.listId["id12485"];
		}
	}
	public string ScoutOffense
	{
		get {
			return (string)Language.listId["id12531"];
		}
	}
	public string EspionagesPrevented
	{
		get {
			return (string)Language.listId["id12553"];
		}
	}
	public string KillersDismissed
	{
		get {
			return (string)Language.listId["id12559"];
		}
	}
	public string WarriorsTrained
	{
		get {
			return (string)Language.listId["id12599"];
		}
	}
	public string SiegeDefense
	{
		get {
			return (string)Language.listId["id12539"];
		}
	}
	public string HerosSpeed
	{
		get {
			return (string)Language.listId["id12572"];
		}
	}
	public string KillerDefense
	{
		get {
			return (string)Language.listId["id12538"];
		}
	}
	/// <summary>
	/// A single caption, separate from the ResourcesStatList array below.
	/// </summary>
	public string Resources
	{
		get {
			return (string)Language.listId["id12673"];
		}
	}
	public string TroopDefenseDuringDefense
	{
		get {
			return (string)Language.listId["id12533"];
		}
	}
	public string RangedDefense
	{
		get {
			return (string)Language.listId["id12536"];
		}
	}
	public string MainEnergyReserve
	{
		get {
			return (string)Language.listId["id12567"];
		}
	}
	public string EspionagesNotPrevented
	{
		get {
			return (string)Language.listId["id12554"];
		}
	}
	public string TroopDefense
	{
		get {
			return (string)Language.listId["id12532"];
		}
	}
	public string MeleeOffense
	{
		get {
			return (string)Language.listId["id12526"];
		}
	}
	public string DecreasedFoodConsumption
	{
		get {
			return (string)Language.listId["id12562"];
		}
	}
	public string TroopOffense
	{
		get {
			return (string)Language.listId["id12522"];
		}
	}

	/// <summary>
	/// Built and cached the same way as LiderBonusList but independently; reading one list never
	/// builds the other.
	/// </summary>
	public SimpleJson.JSONArray ResourcesStatList
	{
		get {
			if(_ResourcesStatList != null) {
				return _ResourcesStatList;
			}

			//id12576,id12577,id12578,id12579,id12580,id12581,id12582,id12583,id12584,id12585
			_ResourcesStatList = new SimpleJson.JSONArray();
			// Ten consecutive ids, id12576 to id12585, passed as one comma-separated string.
			Language.AddRange (_ResourcesStatList, "id12576,id12577,id12578,id12579,id12580,id12581,id12582,id12583,id12584,id12585");
			return _ResourcesStatList;
		}
	}
}
