/*
 * Holds the text for linking a game account and restoring saved progress, grouped by name prefix
 * into authorization errors, found-account prompts, link and unlink notices, restore captions and
 * buttons. Each property looks up one key in Language.listId when read and casts it to string.
 * Nothing is cached, so the class has no state and needs no call order.
 */
using System;
using SimpleJson;
using Math = System.Math;

public class XGameAccountConnection_Dialog
{
	public XGameAccountConnection_Dialog()
	{
	}

	public string YouCanRestoreYourGameProgress
	{
		get
		{
			return (string)Language.listId["id11496"];
		}
	}

	/// <summary>
	/// The AuthorizationFailed family spans id11498 to id11500 plus id11515, id11542 and id11543.
	/// This lets the base caption, its text and each specific reason be edited on their own.
	/// </summary>
	public string AuthorizationFailed_ServiceUnavailable
	{
		get
		{
			return (string)Language.listId["id11542"];
		}
	}

	public string RestoreSaveCaption
	{
		get
		{
			return (string)Language.listId["id11504"];
		}
	}

	public string AuthorizationFailed_ErrorCode
	{
		get
		{
			return (string)Language.listId["id11500"];
		}
	}

	public string Kingdom
	{
		get
		{
			return (string)Language.listId["id11521"];
		}
	}

	public string YouTryingRestoreTheSameAccount
	{
		get
		{
			return (string)Language.listId["id11544"];
		}
	}

	/// <summary>
	/// GameAccountFound_Caption, _Text and _Info use id11516 to id11518. The labels that follow
	/// them in key order (Influence, PalacesLevel, Kingdom, StartOfTheGame, LinkingDate) continue
	/// at id11519 to id11523.
	/// </summary>
	public string GameAccountFound_Caption
	{
		get
		{
			return (string)Language.listId["id11516"];
		}
	}

	public string LinkUnlink_AccountUnlinked
	{
		get
		{
			return (string)Language.listId["id11532"];
		}
	}

	/// <summary>
	/// The _qtn variant reads id11541, a different key from the plain
	/// YoursGameProgressWasntSavedAndWillBeLost (id11513), so the two texts can differ.
	/// </summary>
	public string YoursGameProgressWasntSavedAndWillBeLost_qtn
	{
		get
		{
			return (string)Language.listId["id11541"];
		}
	}

	public string YoursGameProgressWasntSavedAndWillBeLost
	{
		get
		{
			return (string)Language.listId["id11513"];
		}
	}

	public string RestoreCaption_RestoreGameProgress
	{
		get
		{
			return (string)Language.listId["id11535"];
		}
	}

	public string YourGameAccountHasBeenLinked
	{
		get
		{
			return (string)Language.listId["id11495"];
		}
	}

	public string HelpWhatNeedPlayerMemory_Text
	{
		get
		{
			return (string)Language.listId["id11626"];
		}
	}

	public string StartOfTheGame
	{
		get
		{
			return (string)Language.listId["id11522"];
		}
	}

	public string AuthorizationFailed_WrongInfo
	{
		get
		{
			return (string)Language.listId["id11515"];
		}
	}

	/// <summary>
	/// LinkCurrentAccountBtn, LinkBtn and UnlinkBtn read the consecutive keys id11589 to id11591.
	/// </summary>
	public string LinkBtn
	{
		get
		{
			return (string)Language.listId["id11590"];
		}
	}

	public string PalacesLevel
	{
		get
		{
			return (string)Language.listId["id11520"];
		}
	}

	/// <summary>
	/// PalacesLevel_1 and PalacesLevel_2 read id826 and id827, far from the id11520 used by
	/// PalacesLevel, so editing one does not change the others.
	/// </summary>
	public string PalacesLevel_2
	{
		get
		{
			return (string)Language.listId["id827"];
		}
	}

	public string LinkingDate
	{
		get
		{
			return (string)Language.listId["id11523"];
		}
	}

	public string LinkUnlink_Captoin
	{
		get
		{
			return (string)Language.listId["id11526"];
		}
	}

	public string RestoreSave_Question
	{
		get
		{
			return (string)Language.listId["id11506"];
		}
	}

	public string AuthorizationFailed_AccountDetailsNotFound
	{
		get
		{
			return (string)Language.listId["id11543"];
		}
	}

	public string LinkUnlink_AccountLinked
	{
		get
		{
			return (string)Language.listId["id11531"];
		}
	}

	public string AuthorizationFailed
	{
		get
		{
			return (string)Language.listId["id11498"];
		}
	}

	/// <summary>
	/// RestoreCaption, RestoreCaption_Text and RestoreCaption_RestoreGameProgress use id11533 to
	/// id11535. These are separate from the RestoreSave texts at id11504 to id11506.
	/// </summary>
	public string RestoreCaption
	{
		get
		{
			return (string)Language.listId["id11533"];
		}
	}

	public string GameAccountFound_Info
	{
		get
		{
			return (string)Language.listId["id11518"];
		}
	}

	public string GameAccountFound_Warning
	{
		get
		{
			return (string)Language.listId["id11536"];
		}
	}

	public string AuthorizationFailed_Text
	{
		get
		{
			return (string)Language.listId["id11499"];
		}
	}

	public string UnlinkBtn
	{
		get
		{
			return (string)Language.listId["id11591"];
		}
	}

	public string RestoreSave_Text
	{
		get
		{
			return (string)Language.listId["id11505"];
		}
	}

	public string GameAccountFound_Text
	{
		get
		{
			return (string)Language.listId["id11517"];
		}
	}

	public string GameAccountFound_CurrentGameInfo
	{
		get
		{
			return (string)Language.listId["id11539"];
		}
	}

	public string GameAccountFound_AccountLinkedToGame
	{
		get
		{
			return (string)Language.listId["id11537"];
		}
	}

	public string Influence
	{
		get
		{
			return (string)Language.listId["id11519"];
		}
	}

	public string GameAccountFound_ReplaceAccount
	{
		get
		{
			return (string)Language.listId["id11538"];
		}
	}

	public string RestoreCaption_Text
	{
		get
		{
			return (string)Language.listId["id11534"];
		}
	}

	public string LinkUnlink_Text
	{
		get
		{
			return (string)Language.listId["id11527"];
		}
	}

	public string LinkCurrentAccountBtn
	{
		get
		{
			return (string)Language.listId["id11589"];
		}
	}

	public string GameAccountFound_Text1
	{
		get
		{
			return (string)Language.listId["id11525"];
		}
	}

	public string PalacesLevel_1
	{
		get
		{
			return (string)Language.listId["id826"];
		}
	}

	public string GameAccountFound_RestoreProgress
	{
		get
		{
			return (string)Language.listId["id11524"];
		}
	}

	/// <summary>
	/// HelpSaveLoadPlayer_Text and HelpWhatNeedPlayerMemory_Text read the adjacent keys id11625 and
	/// id11626.
	/// </summary>
	public string HelpSaveLoadPlayer_Text
	{
		get
		{
			return (string)Language.listId["id11625"];
		}
	}
}
