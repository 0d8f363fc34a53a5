using UnityEngine;
using SimpleJson;


/// <summary>
/// Text accessor for mail detail dialogs on clan, gift and competition messages.
/// </summary>
public class XMailMoreDetailed_Dialogs
{


    #region Variables
    /// <summary>
    /// Backing field for MedalPlace; it stays null until that property is first read.
    /// </summary>
    private JSONArray _MedalPlace;
    #endregion

    #region Properties

    /// <summary>
    /// Gets a string "id2307".
    /// </summary>
    public  string YourPositionInClanBeenChanged
    {
        get { return (string)Language.listId["id2307"]; }
    }

    /// <summary>
    /// Gets a string "id1847".
    /// </summary>
    public  string WinName_NewAchievement
    {
        // WinName_ properties hold mail window titles, and each is usually paired with a body text
        // that has a nearby key.
        get { return (string)Language.listId["id1847"]; }
    }

    /// <summary>
    /// Gets a string "id2286".
    /// </summary>
    public  string LeaderOfClan
    {
        get { return (string)Language.listId["id2286"]; }
    }

    /// <summary>
    /// Gets a string "id1850".
    /// </summary>
    public  string YouTookNPlaceInDailyCompetitionNAndGetReward
    {
        // Two N placeholders: the place taken and the competition, in the order the text expects
        // them.
        get { return (string)Language.listId["id1850"]; }
    }

    /// <summary>
    /// Gets a string "id2292".
    /// </summary>
    public  string YouLeftClan
    {
        get { return (string)Language.listId["id2292"]; }
    }

    /// <summary>
    /// Gets a string "id2312".
    /// </summary>
    public  string WinName_MessageToAllClanParticipants
    {
        get { return (string)Language.listId["id2312"]; }
    }

    /// <summary>
    /// Gets a string "id2308".
    /// </summary>
    public  string WinName_InvitationAccepted
    {
        get { return (string)Language.listId["id2308"]; }
    }

    /// <summary>
    /// Gets a string "id2282".
    /// </summary>
    public  string WinName_InvitationToClan
    {
        get { return (string)Language.listId["id2282"]; }
    }

    /// <summary>
    /// Gets a string "id7839".
    /// </summary>
    public  string YourArmyNotEnoughToHarvestGold
    {
        get { return (string)Language.listId["id7839"]; }
    }

    /// <summary>
    /// Gets a string "id2295".
    /// </summary>
    public  string InformationAboutPlayer
    {
        get { return (string)Language.listId["id2295"]; }
    }

    /// <summary>
    /// Gets a string "id2310".
    /// </summary>
    public  string WinName_InvitationBeenDenied
    {
        get { return (string)Language.listId["id2310"]; }
    }

    /// <summary>
    /// Gets a string "id6011".
    /// </summary>
    public  string YouAreAlreadyInThisClan
    {
        get { return (string)Language.listId["id6011"]; }
    }

    /// <summary>
    /// Gets a string "id2285".
    /// </summary>
    public  string InformationAboutClan
    {
        get { return (string)Language.listId["id2285"]; }
    }

    /// <summary>
    /// Gets a string "id6453".
    /// </summary>
    public  string ParticipantsOfOnslaught
    {
        // Same name as a property in XOnslaughtMoreDetailed_Dialog but a different key (id6453),
        // so the two texts can differ.
        get { return (string)Language.listId["id6453"]; }
    }

    /// <summary>
    /// Gets a string "id1848".
    /// </summary>
    public  string WinName_VictoryInCompetition
    {
        get { return (string)Language.listId["id1848"]; }
    }

    /// <summary>
    /// Gets a string "id2290".
    /// </summary>
    public  string YourRequestForJoiningClanBeenRejected
    {
        get { return (string)Language.listId["id2290"]; }
    }

    /// <summary>
    /// Gets a string "id2304".
    /// </summary>
    public  string WinName_YouReceivedGift
    {
        get { return (string)Language.listId["id2304"]; }
    }

    /// <summary>
    /// Gets a string "id721".
    /// </summary>
    public  string PlayerSentYouGift
    {
        // PlayerSentYouGift (id721) and JarlNSentYouGift (id220) are separate keys; the second has
        // a placeholder for the name.
        get { return (string)Language.listId["id721"]; }
    }

    /// <summary>
    /// Gets a string "id2291".
    /// </summary>
    public  string WinName_YouLeftClan
    {
        get { return (string)Language.listId["id2291"]; }
    }

    /// <summary>
    /// Gets a string "id2303".
    /// </summary>
    public  string Position
    {
        get { return (string)Language.listId["id2303"]; }
    }

    /// <summary>
    /// Gets a string "id2288".
    /// </summary>
    public  string Participants
    {
        get { return (string)Language.listId["id2288"]; }
    }

    /// <summary>
    /// Gets a string "id2313".
    /// </summary>
    public  string PlayerSentMessageToAllClanParticipants
    {
        get { return (string)Language.listId["id2313"]; }
    }

    /// <summary>
    /// Gets a string "id2287".
    /// </summary>
    public  string Power
    {
        get { return (string)Language.listId["id2287"]; }
    }

    /// <summary>
    /// Gets a string "id6447".
    /// </summary>
    public  string Levy
    {
        get { return (string)Language.listId["id6447"]; }
    }

    /// <summary>
    /// Gets a string "id2294".
    /// </summary>
    public  string PlayerLeftYourClan
    {
        get { return (string)Language.listId["id2294"]; }
    }

    /// <summary>
    /// Gets a string "id220".
    /// </summary>
    public  string JarlNSentYouGift
    {
        get { return (string)Language.listId["id220"]; }
    }

    /// <summary>
    /// Gets a string "id2289".
    /// </summary>
    public  string WinName_RequestDenied
    {
        get { return (string)Language.listId["id2289"]; }
    }

    /// <summary>
    /// Gets a string "id2300".
    /// </summary>
    public  string WinName_NewPostOnClanWall
    {
        get { return (string)Language.listId["id2300"]; }
    }

    /// <summary>
    /// Gets a string "id6446".
    /// </summary>
    public  string Reward
    {
        get { return (string)Language.listId["id6446"]; }
    }

    /// <summary>
    /// Gets a string "id2301".
    /// </summary>
    public  string PlayerLeftNewMessageOnClanWall
    {
        get { return (string)Language.listId["id2301"]; }
    }

    /// <summary>
    /// Gets a string "id221".
    /// </summary>
    public  string Information
    {
        get { return (string)Language.listId["id221"]; }
    }

    /// <summary>
    /// Gets a string "id2296".
    /// </summary>
    public  string WinName_PlayerJoinedClan
    {
        get { return (string)Language.listId["id2296"]; }
    }

    /// <summary>
    /// Gets a string "id6445".
    /// </summary>
    public  string ReputeProperties
    {
        get { return (string)Language.listId["id6445"]; }
    }

    /// <summary>
    /// Gets a string "id2283".
    /// </summary>
    public  string YouAreInvitedToJoinClan
    {
        get { return (string)Language.listId["id2283"]; }
    }

    /// <summary>
    /// Gets a string "id2309".
    /// </summary>
    public  string PlayerAcceptedInvitationToJoinYourClan
    {
        get { return (string)Language.listId["id2309"]; }
    }

    /// <summary>
    /// Gets a string "id2299".
    /// </summary>
    public  string PlayerBeenChosenNewLeaderOfYourClan
    {
        get { return (string)Language.listId["id2299"]; }
    }

    /// <summary>
    /// Gets a string "id2293".
    /// </summary>
    public  string WinName_PlayerLeftClan
    {
        get { return (string)Language.listId["id2293"]; }
    }

    /// <summary>
    /// Gets a string "id2298".
    /// </summary>
    public  string WinName_ChosenNewLeaderOfClan
    {
        get { return (string)Language.listId["id2298"]; }
    }

    /// <summary>
    /// Gets a string "id2306".
    /// </summary>
    public  string WinName_YourPositionInClanBeenChanged
    {
        get { return (string)Language.listId["id2306"]; }
    }

    /// <summary>
    /// Gets a string "id2281".
    /// </summary>
    public  string WinName_SystemMessage
    {
        get { return (string)Language.listId["id2281"]; }
    }

    /// <summary>
    /// Gets a string "id1849".
    /// </summary>
    public  string YouEarnedNPointsInDailyCompetitionNAndGetReward
    {
        // Points-based variant of the placement reward text (id1850), again with two placeholders.
        get { return (string)Language.listId["id1849"]; }
    }

    /// <summary>
    /// Gets a string "id2297".
    /// </summary>
    public  string PlayerJoinedYourClan
    {
        get { return (string)Language.listId["id2297"]; }
    }

    /// <summary>
    /// Gets a string "id2311".
    /// </summary>
    public  string PlayerDeniedInvitationToJoinYourClan
    {
        get { return (string)Language.listId["id2311"]; }
    }

    /// <summary>
    /// Gets a JSONArray _MedalPlace.
    /// </summary>
    public  JSONArray MedalPlace
    {
        get { 
			// Built only once; the medal texts keep the language that was active on the first
			// read.
			if (_MedalPlace != null) return _MedalPlace;
			_MedalPlace = new JSONArray();
			// Four entries at indexes 0 to 3, in key order.
			Language.AddRange(_MedalPlace,"id1851,id1852,id1853,id1854");
			return _MedalPlace;
		}
	}
    #endregion



}
