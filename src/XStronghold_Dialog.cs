/// <summary>
/// Exposes 46 strings, each read from Language.listId at a fixed id key and cast to string on every
/// access, with no caching. Several groups of properties look alike but map to separate ids: three
/// LevelOfStronghold variants, three rename or icon captions, and three matching WithHelpOfItemN
/// texts. Editing one member of a group does not affect the others.
/// </summary>
public class XStronghold_Dialog {
	/// <summary>
	/// The 20-symbol limit in the name is not enforced here; this getter only returns the entry for
	/// id3148, which is a different key from EnterNewNameUpTo20Symbols at id3142.
	/// </summary>
	public string EnterNewNameOfCityUpTo20Symbols {
		get {
			return (string)Language.listId ["id3148"];
		}
	}

	public string AttackForStatistics {
		get {
			return (string)Language.listId ["id11667"];
		}
	}

	public string Espionage {
		get {
			return (string)Language.listId ["id2514"];
		}
	}

	/// <summary>
	/// No city level is compared in this getter; it just returns id12615.
	/// </summary>
	public string AttackCityLvlLessSix {
		get {
			return (string)Language.listId ["id12615"];
		}
	}

	public string Military {
		get {
			return (string)Language.listId ["id2684"];
		}
	}

	/// <summary>
	/// The caption keys id3147, id3144 and id3145 (city name, name, icon) pair with the
	/// WithHelpOfItemN texts id3149, id3143 and id3146.
	/// </summary>
	public string Connected_Win_Name_ChangeCityName {
		get {
			return (string)Language.listId ["id3147"];
		}
	}

	public string EnterNewNameUpTo20Symbols {
		get {
			return (string)Language.listId ["id3142"];
		}
	}

	public string Tab_Profile {
		get {
			return (string)Language.listId ["id2422"];
		}
	}

	public string Researches {
		get {
			return (string)Language.listId ["id2513"];
		}
	}

	public string Economic {
		get {
			return (string)Language.listId ["id12479"];
		}
	}

	public string NumberPerHour {
		get {
			return (string)Language.listId ["id2577"];
		}
	}

	public string AtThisMomentYouArentInClan {
		get {
			return (string)Language.listId ["id3150"];
		}
	}

	/// <summary>
	/// LevelOfStronghold_1 (id720), LevelOfStronghold (id2432) and LevelOfStronghold_2 (id725) are
	/// three separate entries.
	/// </summary>
	public string LevelOfStronghold_1 {
		get {
			return (string)Language.listId ["id720"];
		}
	}

	public string Miscellaneous {
		get {
			return (string)Language.listId ["id2897"];
		}
	}

	public string NameOnFacebook {
		get {
			return (string)Language.listId ["id3154"];
		}
	}

	public string Defense {
		get {
			return (string)Language.listId ["id2686"];
		}
	}

	public string Reinforcements {
		get {
			return (string)Language.listId ["id2818"];
		}
	}

	public string LevelOfStronghold {
		get {
			return (string)Language.listId ["id2432"];
		}
	}

	public string Buildings {
		get {
			return (string)Language.listId ["id2512"];
		}
	}

	public string Power {
		get {
			return (string)Language.listId ["id2424"];
		}
	}

	public string HelpWithResources {
		get {
			return (string)Language.listId ["id2687"];
		}
	}

	public string Connected_Win_Name_ChangeName {
		get {
			return (string)Language.listId ["id3144"];
		}
	}

	public string AttentionForItemNoviceRelocation {
		get {
			return (string)Language.listId ["id8166"];
		}
	}

	public string LevelOfHero {
		get {
			return (string)Language.listId ["id5884"];
		}
	}

	/// <summary>
	/// PlayerHas here reads id2511, not the ids of same-named properties in other classes.
	/// </summary>
	public string PlayerHas {
		get {
			return (string)Language.listId ["id2511"];
		}
	}

	public string Common {
		get {
			return (string)Language.listId ["id2685"];
		}
	}

	public string Name {
		get {
			return (string)Language.listId ["id3153"];
		}
	}

	public string City {
		get {
			return (string)Language.listId ["id2430"];
		}
	}

	/// <summary>
	/// NameOfCity (id2509) and City (id2430) are separate keys.
	/// </summary>
	public string NameOfCity {
		get {
			return (string)Language.listId ["id2509"];
		}
	}

	public string Lazaret {
		get {
			return (string)Language.listId ["id7715"];
		}
	}

	public string Hero {
		get {
			return (string)Language.listId ["id2433"];
		}
	}

	public string ProductionOfResources {
		get {
			return (string)Language.listId ["id2438"];
		}
	}

	public string WithHelpOfItemNYouAtAnyTimeCanChangeNameOfYourCity {
		get {
			return (string)Language.listId ["id3149"];
		}
	}

	public string Resources {
		get {
			return (string)Language.listId ["id2898"];
		}
	}

	public string Coordinates {
		get {
			return (string)Language.listId ["id2431"];
		}
	}

	public string WithHelpOfItemNYouAtAnyMomentCanChangeYourIcon {
		get {
			return (string)Language.listId ["id3146"];
		}
	}

	public string Tab_Info {
		get {
			return (string)Language.listId ["id2421"];
		}
	}

	public string Alliance {
		get {
			return (string)Language.listId ["id2434"];
		}
	}

	public string WithHelpOfItemNYouAtAnyMomentCanChangeYourName {
		get {
			return (string)Language.listId ["id3143"];
		}
	}

	public string LevelOfStronghold_2 {
		get {
			return (string)Language.listId ["id725"];
		}
	}

	public string DaysInGame {
		get {
			return (string)Language.listId ["id2425"];
		}
	}

	public string Connected_Win_Name {
		get {
			return (string)Language.listId ["id2508"];
		}
	}

	public string Bonuses {
		get {
			return (string)Language.listId ["id2439"];
		}
	}

	public string Connected_Win_Name_ChangeIcon {
		get {
			return (string)Language.listId ["id3145"];
		}
	}

	public string Tab_Statistics {
		get {
			return (string)Language.listId ["id2423"];
		}
	}

	/// <summary>
	/// As with the other 20-symbol properties, no length check happens here; only id2510 is read.
	/// </summary>
	public string MaxLengthOfCityName20symbols {
		get {
			return (string)Language.listId ["id2510"];
		}
	}
}
