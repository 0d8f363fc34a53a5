/// <summary>
/// Exposes six string properties. Each getter looks up a fixed key in Language.listId and casts the
/// entry to string on every read, so nothing is cached and the empty constructor sets no state.
/// </summary>
public class XCommandCenter_ForcesInLocations_Screen
{
	public string CollectionOfResources
	{
		get
		{
			return (string)Language.listId["id2751"];
		}
	}

	public string SentReinforcement
	{
		get
		{
			return (string)Language.listId["id2752"];
		}
	}

	public string Available
	{
		get
		{
			return (string)Language.listId["id2753"];
		}
	}

	public string Hero
	{
		get
		{
			return (string)Language.listId["id2754"];
		}
	}

	public string HeroIsMissing
	{
		get
		{
			return (string)Language.listId["id2756"];
		}
	}

	public string Forces
	{
		get
		{
			return (string)Language.listId["id2755"];
		}
	}

	public XCommandCenter_ForcesInLocations_Screen()
	{
	}
}
