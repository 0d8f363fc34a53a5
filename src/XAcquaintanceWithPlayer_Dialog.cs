/*
 * Exposes one dialog's fixed text as read-only string properties, each looking up a key in the
 * shared Language.listId table on every read, with no caching and no state of its own.
 */
using System;
using SimpleJson;
using Math = System.Math;

public class XAcquaintanceWithPlayer_Dialog
{
	public XAcquaintanceWithPlayer_Dialog()
	{
	}

	public string Icon
	{
		get
		{
			// The explicit cast throws if the stored value is not a string, and a null value comes
			// back as null.
			return (string)Language.listId["id2378"];
		}
	}

	public string GetValuablePrizeAndOpportunityToUseYourPhotoInGameWithFacebookConnect
	{
		get
		{
			return (string)Language.listId["id2380"];
		}
	}

	public string Win_Name
	{
		get
		{
			return (string)Language.listId["id2376"];
		}
	}

	public string NameOnFacebook
	{
		get
		{
			return (string)Language.listId["id2379"];
		}
	}

	public string Name
	{
		get
		{
			return (string)Language.listId["id2377"];
		}
	}

	public string PhotoFromFacebook
	{
		get
		{
			return (string)Language.listId["id2382"];
		}
	}

	public string YouSuccessfullyLoggedInFacebookAndActivatedFacebookConnectOpportunities
	{
		get
		{
			return (string)Language.listId["id2383"];
		}
	}
}
