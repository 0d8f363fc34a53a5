/// <summary>
/// Returns text entries from Language.listId, one property per fixed key, each looked up and cast
/// to string on every read rather than stored. The instance holds no state, so the one
/// Language.initialize creates and any other instance give the same results, always from the most
/// recently parsed table. The keys lie between id12705 and id12815, and no two properties share a
/// key. Property order does not follow key order, so match a property to a table entry by its key,
/// not by its position.
/// </summary>
public class XHelpForWindow
{
	public XHelpForWindow()
	{}
	/// <summary>
	/// Key id12809 comes right after the MapRes keys id12802 to id12808, though this property name
	/// has no MapRes prefix.
	/// </summary>
	public string Vault
	{
		get 
		{
			return (string)Language.listId["id12809"];
		}
	}
	public string VipItems
	{
		get 
		{
			return (string)Language.listId["id12735"];
		}
	}
	/// <summary>
	/// Key id12708 directly follows id12707, which the Clan property near the end of the class
	/// reads.
	/// </summary>
	public string ClanWriteMessage
	{
		get 
		{
			return (string)Language.listId["id12708"];
		}
	}
	public string ForgeStoneInfoRemove
	{
		get 
		{
			return (string)Language.listId["id12727"];
		}
	}
	/// <summary>
	/// Menu, MenuHelp and MenuBlackList read the consecutive keys id12765, id12766 and id12767,
	/// even though they are declared apart in this class.
	/// </summary>
	public string MenuHelp
	{
		get 
		{
			return (string)Language.listId["id12766"];
		}
	}
	public string PalaceMilitaryGeneralInfo
	{
		get 
		{
			return (string)Language.listId["id12780"];
		}
	}
	public string MeadHallReinforce
	{
		get 
		{
			return (string)Language.listId["id12706"];
		}
	}
	public string DailyFarmResoucesAll
	{
		get 
		{
			return (string)Language.listId["id12746"];
		}
	}
	public string Mail
	{
		get 
		{
			return (string)Language.listId["id12783"];
		}
	}
	public string Navigator
	{
		get 
		{
			return (string)Language.listId["id12757"];
		}
	}
	public string ResBuildingsFarm
	{
		get 
		{
			return (string)Language.listId["id12794"];
		}
	}
	public string MapResGodGold
	{
		get 
		{
			return (string)Language.listId["id12808"];
		}
	}
	/// <summary>
	/// The name is used as it stands by callers, which compile against it. Renaming it breaks them,
	/// while the key alone decides the returned text.
	/// </summary>
	public string Proccess
	{
		get 
		{
			return (string)Language.listId["id12785"];
		}
	}
	public string CuponActivation
	{
		get 
		{
			return (string)Language.listId["id12744"];
		}
	}
	public string Landmarks
	{
		get 
		{
			return (string)Language.listId["id12758"];
		}
	}
	public string Onslaught
	{
		get 
		{
			return (string)Language.listId["id12787"];
		}
	}
	public string MapResLumber
	{
		get 
		{
			return (string)Language.listId["id12804"];
		}
	}
	public string ShrineOdinMarch
	{
		get 
		{
			return (string)Language.listId["id12742"];
		}
	}
	public string Daily
	{
		get 
		{
			return (string)Language.listId["id12747"];
		}
	}
	public string Barracks
	{
		get 
		{
			return (string)Language.listId["id12736"];
		}
	}
	public string Menu
	{
		get 
		{
			return (string)Language.listId["id12765"];
		}
	}
	public string News
	{
		get 
		{
			return (string)Language.listId["id12774"];
		}
	}
	public string ClanTitleMember
	{
		get 
		{
			return (string)Language.listId["id12714"];
		}
	}
	public string VipLevelBonus
	{
		get 
		{
			return (string)Language.listId["id12734"];
		}
	}
	/// <summary>
	/// Key id12815 is the highest in this class. MapCity and MapWorld read id12813 and id12814.
	/// </summary>
	public string MapKingdom
	{
		get 
		{
			return (string)Language.listId["id12815"];
		}
	}
	/// <summary>
	/// Key id12705 is the lowest in this class. MeadHallReinforce reads the next key, id12706.
	/// </summary>
	public string MeadHall
	{
		get 
		{
			return (string)Language.listId["id12705"];
		}
	}
	public string PlayerEnemyArmorInfo
	{
		get 
		{
			return (string)Language.listId["id12749"];
		}
	}
	public string ClanCreateShield
	{
		get 
		{
			return (string)Language.listId["id12717"];
		}
	}
	public string BankLucrativeOffer
	{
		get 
		{
			return (string)Language.listId["id12722"];
		}
	}
	public string Jewellery
	{
		get 
		{
			return (string)Language.listId["id12754"];
		}
	}
	public string BuildingConstruction
	{
		get 
		{
			return (string)Language.listId["id12731"];
		}
	}
	public string BarracksUnitInfo
	{
		get 
		{
			return (string)Language.listId["id12737"];
		}
	}
	public string PlacePowerWorldmap
	{
		get 
		{
			return (string)Language.listId["id12799"];
		}
	}
	/// <summary>
	/// Invaiders, InvaidersLair, InvaidersEnergy and InvaidersMoreInfo read the consecutive keys
	/// id12769 to id12772.
	/// </summary>
	public string InvaidersLair
	{
		get 
		{
			return (string)Language.listId["id12770"];
		}
	}
	public string Settings
	{
		get 
		{
			return (string)Language.listId["id12789"];
		}
	}
	public string MoreInfo
	{
		get 
		{
			return (string)Language.listId["id12723"];
		}
	}
	public string ResBuildingsSilver
	{
		get 
		{
			return (string)Language.listId["id12798"];
		}
	}
	public string ClanChangeShield
	{
		get 
		{
			return (string)Language.listId["id12709"];
		}
	}
	public string ForgeListMaterial
	{
		get 
		{
			return (string)Language.listId["id12726"];
		}
	}
	/// <summary>
	/// The MapRes keys run id12802 Silver, id12803 Farm, id12804 Lumber, id12805 Mine, id12806
	/// Stone, id12807 Gold and id12808 GodGold.
	/// </summary>
	public string MapResSilver
	{
		get 
		{
			return (string)Language.listId["id12802"];
		}
	}
	public string ClanMenuMemberMakeLider
	{
		get 
		{
			return (string)Language.listId["id12719"];
		}
	}
	public string OracleTreeResearches
	{
		get 
		{
			return (string)Language.listId["id12776"];
		}
	}
	public string MapResStone
	{
		get 
		{
			return (string)Language.listId["id12806"];
		}
	}
	public string ClanChangeDescription
	{
		get 
		{
			return (string)Language.listId["id12718"];
		}
	}
	public string PalaceEconomResBtn
	{
		get 
		{
			return (string)Language.listId["id12779"];
		}
	}
	public string Wall
	{
		get 
		{
			return (string)Language.listId["id12792"];
		}
	}
	public string Rating
	{
		get 
		{
			return (string)Language.listId["id12786"];
		}
	}
	public string MapWorld
	{
		get 
		{
			return (string)Language.listId["id12814"];
		}
	}
	public string PalaceStatsResources
	{
		get 
		{
			return (string)Language.listId["id12778"];
		}
	}
	public string InvaidersEnergy
	{
		get 
		{
			return (string)Language.listId["id12771"];
		}
	}
	public string ItemShopItem
	{
		get 
		{
			return (string)Language.listId["id12753"];
		}
	}
	public string ClanAdmission
	{
		get 
		{
			return (string)Language.listId["id12715"];
		}
	}
	public string ClanChangeClanName
	{
		get 
		{
			return (string)Language.listId["id12716"];
		}
	}
	public string ShrineOdinSpeedUpProccess
	{
		get 
		{
			return (string)Language.listId["id12741"];
		}
	}
	public string ClanEnemyFromList
	{
		get 
		{
			return (string)Language.listId["id12720"];
		}
	}
	public string PlacePowerTitle
	{
		get 
		{
			return (string)Language.listId["id12801"];
		}
	}
	public string MapResMine
	{
		get 
		{
			return (string)Language.listId["id12805"];
		}
	}
	public string ClanItemBuy
	{
		get 
		{
			return (string)Language.listId["id12712"];
		}
	}
	public string PalaceMilitaryHistory
	{
		get 
		{
			return (string)Language.listId["id12782"];
		}
	}
	public string NavigatorInfo
	{
		get 
		{
			return (string)Language.listId["id12788"];
		}
	}
	/// <summary>
	/// The ResBuildings keys run id12794 Farm, id12795 Lumber, id12796 Mine, id12797 Stone and
	/// id12798 Silver. This resource order differs from the MapRes keys, where Silver comes first,
	/// so the position of a resource in one set does not give its position in the other.
	/// </summary>
	public string ResBuildingsLumber
	{
		get 
		{
			return (string)Language.listId["id12795"];
		}
	}
	public string BuildingConstructionMenu
	{
		get 
		{
			return (string)Language.listId["id12730"];
		}
	}
	public string ShrineOdinGarrisons
	{
		get 
		{
			return (string)Language.listId["id12743"];
		}
	}
	public string JewelleryStash
	{
		get 
		{
			return (string)Language.listId["id12756"];
		}
	}
	/// <summary>
	/// PlacePowerWorldmap, PlacePower and PlacePowerTitle read id12799, id12800 and id12801.
	/// </summary>
	public string PlacePower
	{
		get 
		{
			return (string)Language.listId["id12800"];
		}
	}
	public string MarketResourcesHelp
	{
		get 
		{
			return (string)Language.listId["id12760"];
		}
	}
	public string Palace
	{
		get 
		{
			return (string)Language.listId["id12777"];
		}
	}
	public string Boosts
	{
		get 
		{
			return (string)Language.listId["id12729"];
		}
	}
	public string MassUseChoiceAmountItem
	{
		get 
		{
			return (string)Language.listId["id12773"];
		}
	}
	public string Vip
	{
		get 
		{
			return (string)Language.listId["id12733"];
		}
	}
	public string BuyResourcesBuy
	{
		get 
		{
			return (string)Language.listId["id12732"];
		}
	}
	public string Chat
	{
		get 
		{
			return (string)Language.listId["id12738"];
		}
	}
	public string PlayerEnemy
	{
		get 
		{
			return (string)Language.listId["id12748"];
		}
	}
	public string Clan
	{
		get 
		{
			return (string)Language.listId["id12707"];
		}
	}
	public string ResBuildingsStone
	{
		get 
		{
			return (string)Language.listId["id12797"];
		}
	}
	public string ClanStore
	{
		get 
		{
			return (string)Language.listId["id12711"];
		}
	}
	public string HeroSetOpenSlot
	{
		get 
		{
			return (string)Language.listId["id12751"];
		}
	}
	public string MenuBlackList
	{
		get 
		{
			return (string)Language.listId["id12767"];
		}
	}
	public string Quests
	{
		get 
		{
			return (string)Language.listId["id12784"];
		}
	}
	public string Lazaret
	{
		get 
		{
			return (string)Language.listId["id12752"];
		}
	}
	public string ForgeCreateItem
	{
		get 
		{
			return (string)Language.listId["id12724"];
		}
	}
	public string Invaiders
	{
		get 
		{
			return (string)Language.listId["id12769"];
		}
	}
	/// <summary>
	/// Key id12768 sits between MenuBlackList's id12767 and Invaiders' id12769.
	/// </summary>
	public string Tasks
	{
		get 
		{
			return (string)Language.listId["id12768"];
		}
	}
	public string Market
	{
		get 
		{
			return (string)Language.listId["id12759"];
		}
	}
	public string ClanMenuMember
	{
		get 
		{
			return (string)Language.listId["id12713"];
		}
	}
	public string HeroSetSave
	{
		get 
		{
			return (string)Language.listId["id12750"];
		}
	}
	public string ChatPlayerInfo
	{
		get 
		{
			return (string)Language.listId["id12739"];
		}
	}
	public string WarBlockOnslaughtMember
	{
		get 
		{
			return (string)Language.listId["id12791"];
		}
	}
	public string MapResGold
	{
		get 
		{
			return (string)Language.listId["id12807"];
		}
	}
	public string CuponAward
	{
		get 
		{
			return (string)Language.listId["id12745"];
		}
	}
	public string MapResFarm
	{
		get 
		{
			return (string)Language.listId["id12803"];
		}
	}
	/// <summary>
	/// ShrineOdin, ShrineOdinSpeedUpProccess, ShrineOdinMarch and ShrineOdinGarrisons read id12740
	/// to id12743 in that order.
	/// </summary>
	public string ShrineOdin
	{
		get 
		{
			return (string)Language.listId["id12740"];
		}
	}
	public string MapCity
	{
		get 
		{
			return (string)Language.listId["id12813"];
		}
	}
	public string Oracle
	{
		get 
		{
			return (string)Language.listId["id12775"];
		}
	}
	public string ResBuildingsMine
	{
		get 
		{
			return (string)Language.listId["id12796"];
		}
	}
	/// <summary>
	/// The Palace keys run from id12777 for Palace through PalaceStatsResources, PalaceEconomResBtn
	/// and PalaceMilitaryGeneralInfo to id12781 here and id12782 for PalaceMilitaryHistory.
	/// </summary>
	public string PalaceMilitaryArmy
	{
		get 
		{
			return (string)Language.listId["id12781"];
		}
	}
	public string InvaidersMoreInfo
	{
		get 
		{
			return (string)Language.listId["id12772"];
		}
	}
	public string Bank
	{
		get 
		{
			return (string)Language.listId["id12721"];
		}
	}
	public string JewelleryChoiceStoneRune
	{
		get 
		{
			return (string)Language.listId["id12755"];
		}
	}
	public string ForgeStash
	{
		get 
		{
			return (string)Language.listId["id12728"];
		}
	}
	/// <summary>
	/// The name is kept as callers use it. Key id12710 sits between ClanChangeShield's id12709 and
	/// ClanStore's id12711.
	/// </summary>
	public string ClanHelpMembes
	{
		get 
		{
			return (string)Language.listId["id12710"];
		}
	}
	public string HeroAbode
	{
		get 
		{
			return (string)Language.listId["id12793"];
		}
	}
	public string WarBlock
	{
		get 
		{
			return (string)Language.listId["id12790"];
		}
	}
	/// <summary>
	/// ForgeCreateItem, Forge, ForgeListMaterial, ForgeStoneInfoRemove and ForgeStash read the
	/// consecutive keys id12724 to id12728.
	/// </summary>
	public string Forge
	{
		get 
		{
			return (string)Language.listId["id12725"];
		}
	}
}
