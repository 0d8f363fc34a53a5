/*
 * Gives the hero-appearance screen its labels, each getter reading one key from Language.listId on
 * every access and casting it to string.
 */
using System;
using SimpleJson;
using Math = System.Math;

public class XPalaceWarrior_ChangeHeroAppearance_Screen
{
	public XPalaceWarrior_ChangeHeroAppearance_Screen()
	{
	}

	public string LiderBonus
	{
		get
		{
			// LiderBonus reads id783, which is not the id784 behind XLiders.LeadersBonus.
			return (string)Language.listId["id783"];
		}
	}

	public string PlayerHas
	{
		get
		{
			return (string)Language.listId["id2649"];
		}
	}

	public string Win_Name
	{
		get
		{
			return (string)Language.listId["id2650"];
		}
	}

	public string WithHelpOfItemChangingAppearanceYouAtAnyTimeCanChangeLookOfYourHero
	{
		get
		{
			return (string)Language.listId["id2651"];
		}
	}

	public string Female
	{
		get
		{
			return (string)Language.listId["id2647"];
		}
	}

	public string Male
	{
		get
		{
			return (string)Language.listId["id2648"];
		}
	}
}
