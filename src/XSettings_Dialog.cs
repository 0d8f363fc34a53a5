/// <summary>
/// Exposes the text for a settings dialog as read-only string properties, including language names
/// and push-notification labels. Each getter looks up one fixed key in Language.listId and casts
/// the entry to string on every read. The class keeps no fields, and its constructor does nothing.
/// A property's name is only a handle for its key: a language-name property returns whatever text
/// the table holds under that key at the time of the call. The properties do not depend on one
/// another and can be read in any order.
/// </summary>
public class XSettings_Dialog
{
	public string Win_Name
	{
		get
		{
			return (string)Language.listId["id1203"];
		}
	}

	public string Graphics
	{
		get
		{
			return (string)Language.listId["id1204"];
		}
	}

	public string Animation
	{
		get
		{
			return (string)Language.listId["id1209"];
		}
	}

	public string DynamicShadows
	{
		get
		{
			return (string)Language.listId["id3398"];
		}
	}

	public string Effects
	{
		get
		{
			return (string)Language.listId["id229"];
		}
	}

	public string SoundsAndMusic
	{
		get
		{
			return (string)Language.listId["id1205"];
		}
	}

	public string Sounds
	{
		get
		{
			return (string)Language.listId["id1206"];
		}
	}

	public string Music
	{
		get
		{
			return (string)Language.listId["id1207"];
		}
	}

	public string Tongue
	{
		get
		{
			return (string)Language.listId["id1208"];
		}
	}

	public string LanguageChange
	{
		get
		{
			return (string)Language.listId["id1212"];
		}
	}

	public string ChangeLanguage_WinName
	{
		get
		{
			return (string)Language.listId["id1211"];
		}
	}

	public string MapsAndBuildingsAnimation
	{
		get
		{
			return (string)Language.listId["id962"];
		}
	}

	public string Portugese
	{
		get
		{
			return (string)Language.listId["id703"];
		}
	}

	public string Arabian
	{
		get
		{
			return (string)Language.listId["id700"];
		}
	}

	public string Polsky
	{
		get
		{
			return (string)Language.listId["id702"];
		}
	}

	public string Hindee
	{
		get
		{
			return (string)Language.listId["id699"];
		}
	}

	public string Ukrainian
	{
		get
		{
			return (string)Language.listId["id698"];
		}
	}

	public string Bolgarian
	{
		get
		{
			return (string)Language.listId["id701"];
		}
	}

	public string China
	{
		get
		{
			return (string)Language.listId["id704"];
		}
	}

	public string Vengerian
	{
		get
		{
			return (string)Language.listId["id706"];
		}
	}

	public string Vietman
	{
		get
		{
			return (string)Language.listId["id705"];
		}
	}

	public string ChinaTraditional
	{
		get
		{
			return (string)Language.listId["id1069"];
		}
	}

	public string Water
	{
		get
		{
			return (string)Language.listId["id230"];
		}
	}

	public string Bengal
	{
		get
		{
			return (string)Language.listId["id707"];
		}
	}

	public string Thai
	{
		get
		{
			return (string)Language.listId["id708"];
		}
	}

	public string PushNotifications
	{
		get
		{
			return (string)Language.listId["id7506"];
		}
	}

	public string InThisSectionYouCanAdjustYourMostConvenientSetOfNotificationsDividedIntoGroups
	{
		get
		{
			return (string)Language.listId["id7511"];
		}
	}

	public string Connected_Win_Name_PushNotifications
	{
		get
		{
			return (string)Language.listId["id7509"];
		}
	}

	public string PushNotificationsAreDisplayedAboveWindowsOfRunningProgramsTheyAreSupportedByManyAppsAndAnnounceAllImportantGameEvents
	{
		get
		{
			return (string)Language.listId["id7507"];
		}
	}

	public string Notifications
	{
		get
		{
			return (string)Language.listId["id7510"];
		}
	}

	public string ReceiptOfNewMessagesOnMail
	{
		get
		{
			return (string)Language.listId["id7517"];
		}
	}

	public string ClanNews
	{
		get
		{
			return (string)Language.listId["id7522"];
		}
	}

	public string Boosts
	{
		get
		{
			return (string)Language.listId["id7514"];
		}
	}

	public string CompletionOfConstructionWarriorTrainingKnowledgeLearning
	{
		get
		{
			return (string)Language.listId["id7513"];
		}
	}

	public string ActivationAndDeactivationOfBoosts
	{
		get
		{
			return (string)Language.listId["id7515"];
		}
	}

	public string Military
	{
		get
		{
			return (string)Language.listId["id7518"];
		}
	}

	public string ResultsOfBattlesOfYourTroops
	{
		get
		{
			return (string)Language.listId["id7519"];
		}
	}

	public string RequestsForAssistanceFromClanMembers
	{
		get
		{
			return (string)Language.listId["id7525"];
		}
	}

	public string ChangesInClanMembership
	{
		get
		{
			return (string)Language.listId["id7523"];
		}
	}

	public string ClanHelp
	{
		get
		{
			return (string)Language.listId["id7524"];
		}
	}

	public string Competitions
	{
		get
		{
			return (string)Language.listId["id7520"];
		}
	}

	public string StartAndEndOfCompetitions
	{
		get
		{
			return (string)Language.listId["id7521"];
		}
	}

	public string NewsFromDevelopers
	{
		get
		{
			return (string)Language.listId["id7526"];
		}
	}

	public string GameNewsBankOffersNewGameFeatures
	{
		get
		{
			return (string)Language.listId["id7527"];
		}
	}

	public string EventsInTown
	{
		get
		{
			return (string)Language.listId["id7512"];
		}
	}

	public string Mail
	{
		get
		{
			return (string)Language.listId["id7516"];
		}
	}

	public string Italian
	{
		get
		{
			return (string)Language.listId["id6084"];
		}
	}

	public string French
	{
		get
		{
			return (string)Language.listId["id1216"];
		}
	}

	public string Russian
	{
		get
		{
			return (string)Language.listId["id1210"];
		}
	}

	public string SettingsToTakeEffectRestartApplication
	{
		get
		{
			return (string)Language.listId["id1213"];
		}
	}

	public string Spanish
	{
		get
		{
			return (string)Language.listId["id6083"];
		}
	}

	public string Korean
	{
		get
		{
			return (string)Language.listId["id11358"];
		}
	}

	public string Japanish
	{
		get
		{
			return (string)Language.listId["id11357"];
		}
	}

	public string English
	{
		get
		{
			return (string)Language.listId["id1214"];
		}
	}

	public string German
	{
		get
		{
			return (string)Language.listId["id1215"];
		}
	}

	public string Turkish
	{
		get
		{
			return (string)Language.listId["id12123"];
		}
	}

	public string AutoHidePanel
	{
		get
		{
			return (string)Language.listId["id8223"];
		}
	}

	public string GlobalMap
	{
		get
		{
			return (string)Language.listId["id8224"];
		}
	}

	public XSettings_Dialog()
	{
	}
}
