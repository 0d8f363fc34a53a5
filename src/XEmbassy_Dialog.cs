/// <summary>
/// Supplies a fixed set of caption strings as read-only properties. Each one reads a single key
/// from Language.listId on every access and casts it to string, with no caching or fallback.
/// Nothing is stored on the instance, so reads are independent and can happen in any order. Power
/// and Hero share names with XCommon properties but map to id2386 and id2392 instead of id5516 and
/// id5885. The two TownCannotHostSelectedNumberWarriors properties read the separate keys id11551
/// and id11552.
/// </summary>
public class XEmbassy_Dialog : object
{
	public string Power
	{
		get { return (string) Language.listId["id2386"]; }
	}

	public string TownCannotHostSelectedNumberWarriors
	{
		get { return (string) Language.listId["id11551"]; }
	}

	public string Player
	{
		get { return (string) Language.listId["id2387"]; }
	}

	public string HeroIsMissing
	{
		get { return (string) Language.listId["id216"]; }
	}

	public string Warriors
	{
		get { return (string) Language.listId["id2388"]; }
	}

	public string Tab_ReadyForOnslaught
	{
		get { return (string) Language.listId["id6247"]; }
	}

	public string Tab_Reinforcements
	{
		get { return (string) Language.listId["id2385"]; }
	}

	public string NoReinforcements
	{
		get { return (string) Language.listId["id1795"]; }
	}

	public string Hero
	{
		get { return (string) Language.listId["id2392"]; }
	}

	public string ForcesInReinforcements
	{
		get { return (string) Language.listId["id2395"]; }
	}

	public string Connected_Win_Name
	{
		get { return (string) Language.listId["id2390"]; }
	}

	public string TownCannotHostSelectedNumberWarriors_Spaces
	{
		get { return (string) Language.listId["id11552"]; }
	}

	public string Tab_Info
	{
		get { return (string) Language.listId["id2384"]; }
	}

	public string TotalNumberOfForcesInReinforcements
	{
		get { return (string) Language.listId["id2389"]; }
	}

	public string TotalForcesReadyForOnslaught
	{
		get { return (string) Language.listId["id6248"]; }
	}

	public string MembersOfReinforcement
	{
		get { return (string) Language.listId["id2394"]; }
	}

	public string City
	{
		get { return (string) Language.listId["id2391"]; }
	}

	public string AvailableForArmy
	{
		get { return (string) Language.listId["id822"]; }
	}
}
