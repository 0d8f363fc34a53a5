/// <summary>
/// Loads a JSON table of text entries and exposes it through static group objects whose properties
/// each return the entry for one fixed key. initialize parses the given text into listId and then
/// assigns a new instance to every static group field. The group classes shown in this document
/// have empty constructors and read Language.listId inside each getter, so they return entries from
/// whichever table was parsed most recently. AddRange also reads the table: it appends the raw
/// entries for a comma-separated list of keys to a JSON array. Until initialize has run, listId and
/// every group field are null, so reading any text throws.
/// </summary>
public class Language
{
	/// <summary>
	/// Each group field stays null until initialize assigns it, and every call to initialize
	/// replaces it with a new instance. Adding a group needs both a field here and a matching
	/// assignment in initialize. A field without an assignment stays null, and any property read
	/// through it throws NullReferenceException.
	/// </summary>
	public static XAcquaintanceWithPlayer_Dialog AcquaintanceWithPlayer_Dialog;
	public static XAlliance_PlayerIn_ApplicationsForMembership_Screen Alliance_PlayerIn_ApplicationsForMembership_Screen;
	public static XAlliance_PlayerIn_BattlesOfClanParticipants_Screen Alliance_PlayerIn_BattlesOfClanParticipants_Screen;
	public static XAlliance_PlayerIn_ChangeDescription_Screen Alliance_PlayerIn_ChangeDescription_Screen;
	public static XAlliance_PlayerIn_ChangeName_Screen Alliance_PlayerIn_ChangeName_Screen;
	public static XAlliance_PlayerIn_Dialog Alliance_PlayerIn_Dialog;
	public static XAlliance_PlayerIn_EnlistmentToClan_Screen Alliance_PlayerIn_EnlistmentToClan_Screen;
	public static XAlliance_PlayerIn_GiftToClansman_Screen Alliance_PlayerIn_GiftToClansman_Screen;
	public static XAlliance_PlayerIn_HelpClan_Screen Alliance_PlayerIn_HelpClan_Screen;
	/// <summary>
	/// The getters of this group, shown below, read the keys id2108 to id2113 and id11368 from
	/// listId.
	/// </summary>
	public static XAlliance_PlayerIn_MessageToAllClanParticipants_Screen Alliance_PlayerIn_MessageToAllClanParticipants_Screen;
	public static XAlliance_PlayerIn_PlayerMenu_Screen Alliance_PlayerIn_PlayerMenu_Screen;
	public static XAlliance_PlayerIn_SentInvitations_Screen Alliance_PlayerIn_SentInvitations_Screen;
	public static XAlliance_PlayerIn_Statistics_Screen Alliance_PlayerIn_Statistics_Screen;
	public static XAlliance_PlayerIn_TransferPower_Screen Alliance_PlayerIn_TransferPower_Screen;
	public static XAlliance_PlayerNotIn_Dialog Alliance_PlayerNotIn_Dialog;
	public static XAnotherAlliance_Information_Dialog AnotherAlliance_Information_Dialog;
	public static XArmors Armors;
	public static XArmorsMoreDetailed_Dialog ArmorsMoreDetailed_Dialog;
	public static XAttack_Dialog Attack_Dialog;
	public static XBank_Dialog Bank_Dialog;
	public static XBarracks_Dialog Barracks_Dialog;
	public static XBlacklist_Dialog Blacklist_Dialog;
	public static XBookmarks_Dialog Bookmarks_Dialog;
	public static XBoosts Boosts;
	public static XBottomPanel BottomPanel;
	public static XBuildingInfo BuildingInfo;
	public static XBuildings_1 Buildings_1;
	public static XBuildings_2 Buildings_2;
	public static XBuildings_Store_Dialog Buildings_Store_Dialog;
	public static XChangeFraction_Dialog ChangeFraction_Dialog;
	public static XChat_Dialog Chat_Dialog;
	public static XChest_Dialog Chest_Dialog;
	public static XCity_Dialog City_Dialog;
	public static XClanCity ClanCity;
	public static XClanStatute ClanStatute;
	public static XClanStore_Dialog ClanStore_Dialog;
	public static XCommandCenter_Dialog CommandCenter_Dialog;
	public static XCommandCenter_ForcesInLocations_Screen CommandCenter_ForcesInLocations_Screen;
	public static XCommandCenter_MarchMoreDetailed_Screen CommandCenter_MarchMoreDetailed_Screen;
	public static XCommon Common;
	public static XDailyCompetitions_Dialog DailyCompetitions_Dialog;
	public static XEmbassy_Dialog Embassy_Dialog;
	public static XFB_Connect_Dialog FB_Connect_Dialog;
	public static XForge_Dialog Forge_Dialog;
	public static XGameAccountConnection_Dialog GameAccountConnection_Dialog;
	public static XGameMaintenance GameMaintenance;
	public static XGettingLevel_Dialog GettingLevel_Dialog;
	public static XGooglePlay_Dialog GooglePlay_Dialog;
	public static XHelp_Dialog Help_Dialog;
	public static XHelper Helper;
	/// <summary>
	/// Every getter of this group reads listId on each access. An instance held across a later
	/// initialize still returns text from the new table.
	/// </summary>
	public static XHelpForWindow HelpForWindow;
	public static XHero_Skills Hero_Skills;
	public static XHints Hints;
	public static XInformation_AboutOtherPlayers_Dialog Information_AboutOtherPlayers_Dialog;
	public static XInvadersReport_Dialog InvadersReport_Dialog;
	public static XInvateFriends InvateFriends;
	public static XItems Items;
	public static XItems_Mass_Use Items_Mass_Use;
	public static XItems_Store_Dialog Items_Store_Dialog;
	public static XItemsOfResourseReplenishment_Dialog ItemsOfResourseReplenishment_Dialog;
	public static XJewellery_Dialog Jewellery_Dialog;
	public static XJewellery_MoreInformation Jewellery_MoreInformation;
	public static XKingdom_Dialog Kingdom_Dialog;
	public static XKingdomsWar KingdomsWar;
	public static XLazaret_Dialog Lazaret_Dialog;
	public static XLiders Liders;
	public static XLocations Locations;
	public static XLocations_Dialog Locations_Dialog;
	public static XMail_Dialog Mail_Dialog;
	public static XMailMoreDetailed_Dialogs MailMoreDetailed_Dialogs;
	public static XMaintenanceAndForcedUpdate_Dialog MaintenanceAndForcedUpdate_Dialog;
	public static XMarket_Dialog Market_Dialog;
	public static XMaterials Materials;
	public static XMenu_Dialog Menu_Dialog;
	public static XMessage Message;
	public static XNews News;
	public static XNewStrongholdStatistics NewStrongholdStatistics;
	public static XOnslaughtMoreDetailed_Dialog OnslaughtMoreDetailed_Dialog;
	public static XOpeningCinematic OpeningCinematic;
	public static XPalaceWarrior_AnySkill_Screen PalaceWarrior_AnySkill_Screen;
	public static XPalaceWarrior_Armor_Screen PalaceWarrior_Armor_Screen;
	public static XPalaceWarrior_BuyHeroExperience_Screen PalaceWarrior_BuyHeroExperience_Screen;
	public static XPalaceWarrior_ChangeHeroAppearance_Screen PalaceWarrior_ChangeHeroAppearance_Screen;
	public static XPalaceWarrior_Dialog PalaceWarrior_Dialog;
	public static XPalaceWarrior_HeroBonuses_Screen PalaceWarrior_HeroBonuses_Screen;
	public static XPalaceWarrior_HeroSkills_Screen PalaceWarrior_HeroSkills_Screen;
	public static XPlaceOfPower_Title_Dialog PlaceOfPower_Title_Dialog;
	public static XPromoCode PromoCode;
	public static XQuests Quests;
	public static XQuests_Dialog Quests_Dialog;
	public static XRanking_Dialog Ranking_Dialog;
	public static XReportsMoreDetailed_Dialogs ReportsMoreDetailed_Dialogs;
	public static XReportsStatisticsDialog ReportsStatisticsDialog;
	public static XResearches Researches;
	public static XResearches_Dialog Researches_Dialog;
	public static XRewardForBuildingsImprovement RewardForBuildingsImprovement;
	public static XRewardForDailyEntranceToGame_Dialog RewardForDailyEntranceToGame_Dialog;
	public static XRoulette_Dialog Roulette_Dialog;
	public static XScannerSchild ScannerSchild;
	public static XSetHero SetHero;
	public static XSettings_Dialog Settings_Dialog;
	public static XSpeedUpProcess_Dialog SpeedUpProcess_Dialog;
	public static XStorage_Dialog Storage_Dialog;
	public static XStronghold_Dialog Stronghold_Dialog;
	public static XStronghold_Statistics_AnyResourse_Screen Stronghold_Statistics_AnyResourse_Screen;
	public static XStronghold_Statistics_Attack_Screen Stronghold_Statistics_Attack_Screen;
	public static XStronghold_Statistics_BonusesOfBuildings_Screen Stronghold_Statistics_BonusesOfBuildings_Screen;
	public static XStronghold_Statistics_Common_Screen Stronghold_Statistics_Common_Screen;
	public static XStronghold_Statistics_Defense_Screen Stronghold_Statistics_Defense_Screen;
	public static XStronghold_Statistics_Espionage_Screen Stronghold_Statistics_Espionage_Screen;
	public static XStronghold_Statistics_HelpByResources_Screen Stronghold_Statistics_HelpByResources_Screen;
	public static XStronghold_Statistics_Looted_Screen Stronghold_Statistics_Looted_Screen;
	public static XStronghold_Statistics_Miscellaneous_Screen Stronghold_Statistics_Miscellaneous_Screen;
	public static XStronghold_Statistics_Power_Screen Stronghold_Statistics_Power_Screen;
	public static XStronghold_Statistics_Rating_Screen Stronghold_Statistics_Rating_Screen;
	public static XStronghold_Statistics_Reinforcements_Screen Stronghold_Statistics_Reinforcements_Screen;
	public static XTasks Tasks;
	public static XTasks_Dialog Tasks_Dialog;
	public static XTutorial_1 Tutorial_1;
	public static XTutorial_2 Tutorial_2;
	public static XTypes_Of_System_Messages Types_Of_System_Messages;
	public static XUnits_1 Units_1;
	public static XUnits_2 Units_2;
	public static XUnits_Dialog Units_Dialog;
	public static XVip_Bonuses_Screen Vip_Bonuses_Screen;
	public static XVip_Dialog Vip_Dialog;
	public static XVip_GettingNewLevel_Screen Vip_GettingNewLevel_Screen;
	public static XVIP_Purchase_Dialog VIP_Purchase_Dialog;
	public static XWarBloc_Dialog WarBloc_Dialog;
	public static XWatchTower_Dialog WatchTower_Dialog;
	
	/// <summary>
	/// Root node of the parsed table. Group getters index it with keys such as "id2108" and cast
	/// the result to string, while AddRange adds the indexed nodes without that cast. Because the
	/// field is public and static, code that assigns it directly changes what every group getter
	/// and AddRange return, without going through initialize.
	/// </summary>
	static public SimpleJson.JSONNode listId;
	
	/// <summary>
	/// All members are static, so an instance carries no state. The table and the group objects are
	/// reached through the class name, not through an instance.
	/// </summary>
	public Language()
	{
	}
	
	/// <summary>
	/// Must run before any group property or AddRange is used. Calling it again replaces the table
	/// and all group instances. The shown getters read Language.listId when called, so instances
	/// kept from an earlier call then also return text from the newly parsed table.
	/// </summary>
	static public void initialize(string content)
	{
		// Parsing happens before any field is assigned. If Parse throws, listId and every group
		// field keep the values they had before the call, which on the first call means they stay
		// null.
		listId =SimpleJson.JSON.Parse(content);
		
		// The shown group constructors are empty and read nothing, so the order of these
		// assignments does not change their result. The list follows the order of the field
		// declarations, one assignment per field, which makes an entry missing from either list
		// easy to spot.
		AcquaintanceWithPlayer_Dialog = new XAcquaintanceWithPlayer_Dialog();
		Alliance_PlayerIn_ApplicationsForMembership_Screen = new XAlliance_PlayerIn_ApplicationsForMembership_Screen();
		Alliance_PlayerIn_BattlesOfClanParticipants_Screen = new XAlliance_PlayerIn_BattlesOfClanParticipants_Screen();
		Alliance_PlayerIn_ChangeDescription_Screen = new XAlliance_PlayerIn_ChangeDescription_Screen();
		Alliance_PlayerIn_ChangeName_Screen = new XAlliance_PlayerIn_ChangeName_Screen();
		Alliance_PlayerIn_Dialog = new XAlliance_PlayerIn_Dialog();
		Alliance_PlayerIn_EnlistmentToClan_Screen = new XAlliance_PlayerIn_EnlistmentToClan_Screen();
		Alliance_PlayerIn_GiftToClansman_Screen = new XAlliance_PlayerIn_GiftToClansman_Screen();
		Alliance_PlayerIn_HelpClan_Screen = new XAlliance_PlayerIn_HelpClan_Screen();
		Alliance_PlayerIn_MessageToAllClanParticipants_Screen = new XAlliance_PlayerIn_MessageToAllClanParticipants_Screen();
		Alliance_PlayerIn_PlayerMenu_Screen = new XAlliance_PlayerIn_PlayerMenu_Screen();
		Alliance_PlayerIn_SentInvitations_Screen = new XAlliance_PlayerIn_SentInvitations_Screen();
		Alliance_PlayerIn_Statistics_Screen = new XAlliance_PlayerIn_Statistics_Screen();
		Alliance_PlayerIn_TransferPower_Screen = new XAlliance_PlayerIn_TransferPower_Screen();
		Alliance_PlayerNotIn_Dialog = new XAlliance_PlayerNotIn_Dialog();
		AnotherAlliance_Information_Dialog = new XAnotherAlliance_Information_Dialog();
		Armors = new XArmors();
		ArmorsMoreDetailed_Dialog = new XArmorsMoreDetailed_Dialog();
		Attack_Dialog = new XAttack_Dialog();
		Bank_Dialog = new XBank_Dialog();
		Barracks_Dialog = new XBarracks_Dialog();
		Blacklist_Dialog = new XBlacklist_Dialog();
		Bookmarks_Dialog = new XBookmarks_Dialog();
		Boosts = new XBoosts();
		BottomPanel = new XBottomPanel();
		BuildingInfo = new XBuildingInfo();
		Buildings_1 = new XBuildings_1();
		Buildings_2 = new XBuildings_2();
		Buildings_Store_Dialog = new XBuildings_Store_Dialog();
		ChangeFraction_Dialog = new XChangeFraction_Dialog();
		Chat_Dialog = new XChat_Dialog();
		Chest_Dialog = new XChest_Dialog();
		City_Dialog = new XCity_Dialog();
		ClanCity = new XClanCity();
		ClanStatute = new XClanStatute();
		ClanStore_Dialog = new XClanStore_Dialog();
		CommandCenter_Dialog = new XCommandCenter_Dialog();
		CommandCenter_ForcesInLocations_Screen = new XCommandCenter_ForcesInLocations_Screen();
		CommandCenter_MarchMoreDetailed_Screen = new XCommandCenter_MarchMoreDetailed_Screen();
		Common = new XCommon();
		DailyCompetitions_Dialog = new XDailyCompetitions_Dialog();
		Embassy_Dialog = new XEmbassy_Dialog();
		FB_Connect_Dialog = new XFB_Connect_Dialog();
		Forge_Dialog = new XForge_Dialog();
		GameAccountConnection_Dialog = new XGameAccountConnection_Dialog();
		GameMaintenance = new XGameMaintenance();
		GettingLevel_Dialog = new XGettingLevel_Dialog();
		GooglePlay_Dialog = new XGooglePlay_Dialog();
		Help_Dialog = new XHelp_Dialog();
		Helper = new XHelper();
		// XHelpForWindow has an empty constructor. The new instance differs from the one it
		// replaces only by identity, and both read the same static table.
		HelpForWindow = new XHelpForWindow();
		Hero_Skills = new XHero_Skills();
		Hints = new XHints();
		Information_AboutOtherPlayers_Dialog = new XInformation_AboutOtherPlayers_Dialog();
		InvadersReport_Dialog = new XInvadersReport_Dialog();
		InvateFriends = new XInvateFriends();
		Items = new XItems();
		Items_Mass_Use = new XItems_Mass_Use();
		Items_Store_Dialog = new XItems_Store_Dialog();
		ItemsOfResourseReplenishment_Dialog = new XItemsOfResourseReplenishment_Dialog();
		Jewellery_Dialog = new XJewellery_Dialog();
		Jewellery_MoreInformation = new XJewellery_MoreInformation();
		Kingdom_Dialog = new XKingdom_Dialog();
		KingdomsWar = new XKingdomsWar();
		Lazaret_Dialog = new XLazaret_Dialog();
		Liders = new XLiders();
		Locations = new XLocations();
		Locations_Dialog = new XLocations_Dialog();
		Mail_Dialog = new XMail_Dialog();
		MailMoreDetailed_Dialogs = new XMailMoreDetailed_Dialogs();
		MaintenanceAndForcedUpdate_Dialog = new XMaintenanceAndForcedUpdate_Dialog();
		Market_Dialog = new XMarket_Dialog();
		Materials = new XMaterials();
		Menu_Dialog = new XMenu_Dialog();
		Message = new XMessage();
		News = new XNews();
		NewStrongholdStatistics = new XNewStrongholdStatistics();
		OnslaughtMoreDetailed_Dialog = new XOnslaughtMoreDetailed_Dialog();
		OpeningCinematic = new XOpeningCinematic();
		PalaceWarrior_AnySkill_Screen = new XPalaceWarrior_AnySkill_Screen();
		PalaceWarrior_Armor_Screen = new XPalaceWarrior_Armor_Screen();
		PalaceWarrior_BuyHeroExperience_Screen = new XPalaceWarrior_BuyHeroExperience_Screen();
		PalaceWarrior_ChangeHeroAppearance_Screen = new XPalaceWarrior_ChangeHeroAppearance_Screen();
		PalaceWarrior_Dialog = new XPalaceWarrior_Dialog();
		PalaceWarrior_HeroBonuses_Screen = new XPalaceWarrior_HeroBonuses_Screen();
		PalaceWarrior_HeroSkills_Screen = new XPalaceWarrior_HeroSkills_Screen();
		PlaceOfPower_Title_Dialog = new XPlaceOfPower_Title_Dialog();
		PromoCode = new XPromoCode();
		Quests = new XQuests();
		Quests_Dialog = new XQuests_Dialog();
		Ranking_Dialog = new XRanking_Dialog();
		ReportsMoreDetailed_Dialogs = new XReportsMoreDetailed_Dialogs();
		ReportsStatisticsDialog = new XReportsStatisticsDialog();
		Researches = new XResearches();
		Researches_Dialog = new XResearches_Dialog();
		RewardForBuildingsImprovement = new XRewardForBuildingsImprovement();
		RewardForDailyEntranceToGame_Dialog = new XRewardForDailyEntranceToGame_Dialog();
		Roulette_Dialog = new XRoulette_Dialog();
		ScannerSchild = new XScannerSchild();
		SetHero = new XSetHero();
		Settings_Dialog = new XSettings_Dialog();
		SpeedUpProcess_Dialog = new XSpeedUpProcess_Dialog();
		Storage_Dialog = new XStorage_Dialog();
		Stronghold_Dialog = new XStronghold_Dialog();
		Stronghold_Statistics_AnyResourse_Screen = new XStronghold_Statistics_AnyResourse_Screen();
		Stronghold_Statistics_Attack_Screen = new XStronghold_Statistics_Attack_Screen();
		Stronghold_Statistics_BonusesOfBuildings_Screen = new XStronghold_Statistics_BonusesOfBuildings_Screen();
		Stronghold_Statistics_Common_Screen = new XStronghold_Statistics_Common_Screen();
		Stronghold_Statistics_Defense_Screen = new XStronghold_Statistics_Defense_Screen();
		Stronghold_Statistics_Espionage_Screen = new XStronghold_Statistics_Espionage_Screen();
		Stronghold_Statistics_HelpByResources_Screen = new XStronghold_Statistics_HelpByResources_Screen();
		Stronghold_Statistics_Looted_Screen = new XStronghold_Statistics_Looted_Screen();
		Stronghold_Statistics_Miscellaneous_Screen = new XStronghold_Statistics_Miscellaneous_Screen();
		Stronghold_Statistics_Power_Screen = new XStronghold_Statistics_Power_Screen();
		Stronghold_Statistics_Rating_Screen = new XStronghold_Statistics_Rating_Screen();
		Stronghold_Statistics_Reinforcements_Screen = new XStronghold_Statistics_Reinforcements_Screen();
		Tasks = new XTasks();
		Tasks_Dialog = new XTasks_Dialog();
		Tutorial_1 = new XTutorial_1();
		Tutorial_2 = new XTutorial_2();
		Types_Of_System_Messages = new XTypes_Of_System_Messages();
		Units_1 = new XUnits_1();
		Units_2 = new XUnits_2();
		Units_Dialog = new XUnits_Dialog();
		Vip_Bonuses_Screen = new XVip_Bonuses_Screen();
		Vip_Dialog = new XVip_Dialog();
		Vip_GettingNewLevel_Screen = new XVip_GettingNewLevel_Screen();
		VIP_Purchase_Dialog = new XVIP_Purchase_Dialog();
		WarBloc_Dialog = new XWarBloc_Dialog();
		// After this last assignment every group field is non-null, and any group property read
		// after initialize returns gives text from the table just parsed.
		WatchTower_Dialog = new XWatchTower_Dialog();
	}

	/// <summary>
	/// Appends to the array the table entry for each comma-separated identifier in ids, keeping
	/// the order of ids. For example, "id1,id2" adds listId["id1"] and then listId["id2"].
	/// Duplicates are added once per occurrence.
	/// </summary>
	static public void AddRange(SimpleJson.JSONArray array,string ids)
	{
		// Split does not trim, so "id1, id2" looks up " id2" with its leading space. Empty parts
		// such as "a,,b" become empty keys. A null ids throws here. initialize must have run, or
		// listId is null.
		string[] keys = ids.Split(',');
		// The loop makes one Add per key, so the array grows by the number of commas plus one. For
		// example, "id1,,id2" has two commas and adds three entries. An empty ids string adds one
		// entry for the empty key, and a trailing comma adds one more.
		for(int i=0;i<keys.Length;i++)
		{
			// The node from the table is added without the string cast that the group getters
			// apply. No check is made here for a key absent from the table, so whatever the
			// indexer returns for it is added.
			array.Add(listId[keys[i]]);
		}
	}
}
