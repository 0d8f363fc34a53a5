/// <summary>
/// Provides the hero dialog's localized captions (tabs, equipment slot labels, energy and skill
/// messages, rename prompts) through read-only properties. Each property looks up one key in
/// Language.listId on every read and casts it to string. No state is kept, so reads need no order
/// and return what the table holds at the time of the read.
/// </summary>
public class XPalaceWarrior_Dialog
{
	public string LeaderInfo
	{
		get
		{
			// The (string) cast throws InvalidCastException if the stored value is not a string; a
			// null entry comes back as null.
			return (string)Language.listId["id830"];
		}
	}

	public string WithHelpOfItemRenamingHeroYouCanAtAnyMomentChangeNameOfYourHero
	{
		get
		{
			return (string)Language.listId["id2603"];
		}
	}

	public string InvadersTabSkills
	{
		get
		{
			return (string)Language.listId["id12592"];
		}
	}

	public string EnergyOfHero
	{
		get
		{
			return (string)Language.listId["id2596"];
		}
	}

	public string ChangeHeroName
	{
		get
		{
			return (string)Language.listId["id2588"];
		}
	}

	public string MaxHeroEnergy
	{
		get
		{
			return (string)Language.listId["id8109"];
		}
	}

	public string EnterHeroNameOrUseExist
	{
		get
		{
			return (string)Language.listId["id11879"];
		}
	}

	public string Slot_Helmet
	{
		get
		{
			return (string)Language.listId["id2590"];
		}
	}

	/// <summary>
	/// Slot_Decoration1 and Slot_Decoration2 read separate keys (id2593 and id2594), so the two
	/// decoration slots can carry different captions.
	/// </summary>
	public string Slot_Decoration1
	{
		get
		{
			return (string)Language.listId["id2593"];
		}
	}

	/// <summary>
	/// No length check happens here; the property only returns the text.
	/// </summary>
	public string NameOfHeroUpTo20Symbols
	{
		get
		{
			return (string)Language.listId["id2601"];
		}
	}

	public string HerosSkillsTab
	{
		get
		{
			return (string)Language.listId["id12593"];
		}
	}

	public string Slot_Armor
	{
		get
		{
			return (string)Language.listId["id2592"];
		}
	}

	public string TextForSkillPoints
	{
		get
		{
			return (string)Language.listId["id11878"];
		}
	}

	public string ChangeHeroAppearance
	{
		get
		{
			return (string)Language.listId["id2595"];
		}
	}

	public string HeroNameNoMoreText
	{
		get
		{
			return (string)Language.listId["id11880"];
		}
	}

	public string EmptyHeroSkillsStats
	{
		get
		{
			return (string)Language.listId["id11877"];
		}
	}

	public string Slot_Boots
	{
		get
		{
			return (string)Language.listId["id2591"];
		}
	}

	public string MainTabSkills
	{
		get
		{
			return (string)Language.listId["id12591"];
		}
	}

	/// <summary>
	/// HeroHaveMaxEnergy and YourHeroStaminaReachedMaximum read distinct keys (id12610 and
	/// id12609), so swapping which property a caller uses changes the shown text.
	/// </summary>
	public string HeroHaveMaxEnergy
	{
		get
		{
			return (string)Language.listId["id12610"];
		}
	}

	public string Connected_Win_Name_ChangeName
	{
		get
		{
			return (string)Language.listId["id3331"];
		}
	}

	public string Info_label
	{
		get
		{
			return (string)Language.listId["id832"];
		}
	}

	public string PlayerHas
	{
		get
		{
			return (string)Language.listId["id2602"];
		}
	}

	public string Slot_Weapon
	{
		get
		{
			return (string)Language.listId["id2589"];
		}
	}

	public string YourHeroStaminaReachedMaximum
	{
		get
		{
			return (string)Language.listId["id12609"];
		}
	}

	public string Tab_Hero
	{
		get
		{
			return (string)Language.listId["id2587"];
		}
	}

	/// <summary>
	/// HeroReachMaxLevel and HeroReachMaxLevelWithWosklZnak read separate keys (id8110 and id8115),
	/// so each form can be reworded without touching the other.
	/// </summary>
	public string HeroReachMaxLevel
	{
		get
		{
			return (string)Language.listId["id8110"];
		}
	}

	public string Connected_Win_Name
	{
		get
		{
			return (string)Language.listId["id2600"];
		}
	}

	public string BonusParam
	{
		get
		{
			return (string)Language.listId["id831"];
		}
	}

	public string PointsOfSkills
	{
		get
		{
			return (string)Language.listId["id2599"];
		}
	}

	public string Tab_Info
	{
		get
		{
			return (string)Language.listId["id2586"];
		}
	}

	public string Info
	{
		get
		{
			return (string)Language.listId["id857"];
		}
	}

	public string HeroReachMaxLevelWithWosklZnak
	{
		get
		{
			return (string)Language.listId["id8115"];
		}
	}

	public string ResetSkills
	{
		get
		{
			return (string)Language.listId["id12611"];
		}
	}

	public string WillBeAvailableOnReachingLevel
	{
		get
		{
			return (string)Language.listId["id11881"];
		}
	}

	public string Slot_Decoration2
	{
		get
		{
			return (string)Language.listId["id2594"];
		}
	}
}
