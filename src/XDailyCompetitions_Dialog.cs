using UnityEngine;
using SimpleJson;


/// <summary>
/// Text accessor for the daily competitions dialog, covering personal, clan and kingdom
/// competitions, leagues and tabs.
/// </summary>
public class XDailyCompetitions_Dialog
{

    #region Variables
    /// <summary>
    /// Three arrays, each filled on its first read and then reused as the same instance.
    /// </summary>
    private JSONArray _TasksForCompetition;
    private JSONArray _LeagueName;
    private JSONArray _TasksForCompetitionName;
    #endregion

    #region Properties

    /// <summary>
    /// Gets a string "id5573".
    /// </summary>
    public  string KingdomN
    {
        // The N placeholder takes the kingdom identifier.
        get { return (string)Language.listId["id5573"]; }
    }

    /// <summary>
    /// Gets a string "id11599".
    /// </summary>
    public  string Points_Parameter
    {
        // Points_Parameter (id11599) differs from Points (id5567) and NPoints (id5570); each
        // carries its own key and is not interchangeable.
        get { return (string)Language.listId["id11599"]; }
    }

    /// <summary>
    /// Gets a string "id5557".
    /// </summary>
    public  string WillStartIn
    {
        get { return (string)Language.listId["id5557"]; }
    }

    /// <summary>
    /// Gets a string "id5561".
    /// </summary>
    public  string InThisDailyCompetitionWithinFixedTimeJarlsfightAmongEachOtherForRightToTakeHighestRankingStepAndGetTheirRewardYouAlsoReceiveSpecialPrizesForAchievementOfEachCheckpoint
    {
        get { return (string)Language.listId["id5561"]; }
    }

    /// <summary>
    /// Gets a string "id5580".
    /// </summary>
    public  string AllJarlsTakingTopPlacesInTheResultsTableOfTheQuestWillBeRightfullyRewardedForTheirCourageAndDetermination
    {
        get { return (string)Language.listId["id5580"]; }
    }

    /// <summary>
    /// Gets a string "id11580".
    /// </summary>
    public  string Global
    {
        get { return (string)Language.listId["id11580"]; }
    }

    /// <summary>
    /// Gets a string "id11617".
    /// </summary>
    public  string VictoryInKingdomsCompetition_Text
    {
        get { return (string)Language.listId["id11617"]; }
    }

    /// <summary>
    /// Gets a string "id5562".
    /// </summary>
    public  string TillEndOfCompetitionLeft
    {
        get { return (string)Language.listId["id5562"]; }
    }

    /// <summary>
    /// Gets a string "id5566".
    /// </summary>
    public  string Achievements
    {
        get { return (string)Language.listId["id5566"]; }
    }

    /// <summary>
    /// Gets a string "id660".
    /// </summary>
    public  string Connected_Win_Name_PointsMemberClan
    {
        // A title for the linked window that shows clan member points.
        get { return (string)Language.listId["id660"]; }
    }

    /// <summary>
    /// Gets a string "id5866".
    /// </summary>
    public  string ClanPoints
    {
        get { return (string)Language.listId["id5866"]; }
    }

    /// <summary>
    /// Gets a string "id5550".
    /// </summary>
    public  string Elite
    {
        get { return (string)Language.listId["id5550"]; }
    }

    /// <summary>
    /// Gets a string "id11597".
    /// </summary>
    public  string Tab_Clansmen
    {
        get { return (string)Language.listId["id11597"]; }
    }

    /// <summary>
    /// Gets a string "id11613".
    /// </summary>
    public  string ThisCompetitionBetweenKingdomsWhichAnyJarl_Text1
    {
        // _Text1 (id11613) and _Text (id11611) are separate texts despite the similar names.
        get { return (string)Language.listId["id11613"]; }
    }

    /// <summary>
    /// Gets a string "id5547".
    /// </summary>
    public  string Win_Name
    {
        get { return (string)Language.listId["id5547"]; }
    }

    /// <summary>
    /// Gets a string "id5548".
    /// </summary>
    public  string ParticipateInDailyCompetitionsAndGetForThisVariousItemsResourcesGoldAndOtherValuablePrizesWhichWillProvideYouWithAdditionalAdvantageOverEnemy
    {
        get { return (string)Language.listId["id5548"]; }
    }

    /// <summary>
    /// Gets a string "id5567".
    /// </summary>
    public  string Points
    {
        get { return (string)Language.listId["id5567"]; }
    }

    /// <summary>
    /// Gets a string "id7919".
    /// </summary>
    public  string TimeLimitBonus
    {
        get { return (string)Language.listId["id7919"]; }
    }

    /// <summary>
    /// Gets a string "id5563".
    /// </summary>
    public  string CompetitionWillStartIn
    {
        get { return (string)Language.listId["id5563"]; }
    }

    /// <summary>
    /// Gets a string "id7920".
    /// </summary>
    public  string Return
    {
            // The deeper indentation does not change behaviour.
            get { return (string)Language.listId["id7920"]; }
    }

    /// <summary>
    /// Gets a string "id5564".
    /// </summary>
    public  string PlaceInRating
    {
        get { return (string)Language.listId["id5564"]; }
    }

    /// <summary>
    /// Gets a string "id5867".
    /// </summary>
    public  string YouClanHasnotYetEarnedPointsInThisCompetition
    {
        get { return (string)Language.listId["id5867"]; }
    }

    /// <summary>
    /// Gets a string "id12619".
    /// </summary>
    public  string BonusesForKingdomsBattleRevenge
    {
        get { return (string)Language.listId["id12619"]; }
    }

    /// <summary>
    /// Gets a string "id5551".
    /// </summary>
    public  string Clan
    {
        get { return (string)Language.listId["id5551"]; }
    }

    /// <summary>
    /// Gets a string "id5576".
    /// </summary>
    public  string ThisIsAPersonalCompetitionConductedBetweenAllJarlsMeaningOfCompetitionIsSimpleAllJarlsCompetingWithEachOtherTakeAppropriateActionAndGettingPaidForItACertainNumberOfPoints
    {
        get { return (string)Language.listId["id5576"]; }
    }

    /// <summary>
    /// Gets a string "id5554".
    /// </summary>
    public  string New
    {
        get { return (string)Language.listId["id5554"]; }
    }

    /// <summary>
    /// Gets a string "id5558".
    /// </summary>
    public  string CompetitionCompleted
    {
        get { return (string)Language.listId["id5558"]; }
    }

    /// <summary>
    /// Gets a string "id5556".
    /// </summary>
    public  string BeCompletedIn
    {
        get { return (string)Language.listId["id5556"]; }
    }

    /// <summary>
    /// Gets a string "id12642".
    /// </summary>
    public  string PositionInRanking
    {
        get { return (string)Language.listId["id12642"]; }
    }

    /// <summary>
    /// Gets a string "id5555".
    /// </summary>
    public  string Completed
    {
        get { return (string)Language.listId["id5555"]; }
    }

    /// <summary>
    /// Gets a string "id5865".
    /// </summary>
    public  string EarnPointsByCompletingQuestsSizeOfAwardsWillDependOnTotalPointsEarnedByAllParticipantsOfYourClanInCourseOfTheCompetition
    {
        get { return (string)Language.listId["id5865"]; }
    }

    /// <summary>
    /// Gets a string "id788".
    /// </summary>
    public  string PlayerLeague
    {
        get { return (string)Language.listId["id788"]; }
    }

    /// <summary>
    /// Gets a string "id11611".
    /// </summary>
    public  string ThisCompetitionBetweenKingdomsWhichAnyJarl_Text
    {
        get { return (string)Language.listId["id11611"]; }
    }

    /// <summary>
    /// Gets a string "id11639".
    /// </summary>
    public  string Tab_Clan
    {
        get { return (string)Language.listId["id11639"]; }
    }

    /// <summary>
    /// Gets a string "id12047".
    /// </summary>
    public  string Tab_Bonus
    {
        get { return (string)Language.listId["id12047"]; }
    }

    /// <summary>
    /// Gets a string "id5552".
    /// </summary>
    public  string Personal
    {
        get { return (string)Language.listId["id5552"]; }
    }

    /// <summary>
    /// Gets a string "id7875".
    /// </summary>
    public  string InvadersDisappear
    {
        get { return (string)Language.listId["id7875"]; }
    }

    /// <summary>
    /// Gets a string "id5847".
    /// </summary>
    public  string ClanAchievements
    {
        get { return (string)Language.listId["id5847"]; }
    }

    /// <summary>
    /// Gets a string "id6117".
    /// </summary>
    public  string UntilBeginingOfCompetition
    {
        get { return (string)Language.listId["id6117"]; }
    }

    /// <summary>
    /// Gets a string "id5577".
    /// </summary>
    public  string ThisClanCompetitionConductedAmongAllClansMeaningOfCompetitionIsSimpleAllClansAreCompetingWithEachOtherTakeAppropriateActionAndGettingPaidForItACertainNumberOfPointsPleaseNoteThatThisCompetitionMayParticipateOnlyClan
    {
        get { return (string)Language.listId["id5577"]; }
    }

    /// <summary>
    /// Gets a string "id11672".
    /// </summary>
    public  string PointsJarlsWhoJoinedTheClanAfterCompetitionNotCountTheTotalClanPoints
    {
        // Explains to the player that points earned by jarls who joined after the competition
        // began are left out of the clan total; this property only supplies the text.
        get { return (string)Language.listId["id11672"]; }
    }

    /// <summary>
    /// Gets a string "id5574".
    /// </summary>
    public  string ShowFullList
    {
        get { return (string)Language.listId["id5574"]; }
    }

    /// <summary>
    /// Gets a string "id6119".
    /// </summary>
    public  string Leagues
    {
        get { return (string)Language.listId["id6119"]; }
    }

    /// <summary>
    /// Gets a string "id792".
    /// </summary>
    public  string OnCompetition
    {
        get { return (string)Language.listId["id792"]; }
    }

    /// <summary>
    /// Gets a string "id5568".
    /// </summary>
    public  string Tasks
    {
        get { return (string)Language.listId["id5568"]; }
    }

    /// <summary>
    /// Gets a string "id1707".
    /// </summary>
    public  string BattleOfClansGlobalCompetitionBetweenClansFomAroundUnitedKingdom
    {
        get { return (string)Language.listId["id1707"]; }
    }

    /// <summary>
    /// Gets a string "id5553".
    /// </summary>
    public  string Expected
    {
        get { return (string)Language.listId["id5553"]; }
    }

    /// <summary>
    /// Gets a string "id5571".
    /// </summary>
    public  string YourLeague
    {
        get { return (string)Language.listId["id5571"]; }
    }

    /// <summary>
    /// Gets a string "id11884".
    /// </summary>
    public  string TabInvadersAndBonus
    {
        // TabInvadersAndBonus, TabInvaders and Tab_Bonus are three separate labels for different
        // tab layouts.
        get { return (string)Language.listId["id11884"]; }
    }

    /// <summary>
    /// Gets a string "id7918".
    /// </summary>
    public  string Bonus
    {
        get { return (string)Language.listId["id7918"]; }
    }

    /// <summary>
    /// Gets a string "id5565".
    /// </summary>
    public  string EarnPointsByCompletingFollowingTasksDependingOnNumberOfCompletedTasksAndAsResultScoredPointsWillChangeSizeOfRewardYouGetAfterCompletionOfCompetition
    {
        get { return (string)Language.listId["id5565"]; }
    }

    /// <summary>
    /// Gets a string "id7544".
    /// </summary>
    public  string Upcoming
    {
        get { return (string)Language.listId["id7544"]; }
    }

    /// <summary>
    /// Gets a string "id12031".
    /// </summary>
    public  string YouCannotGainPointsAndGetRewards
    {
        get { return (string)Language.listId["id12031"]; }
    }

    /// <summary>
    /// Gets a string "id789".
    /// </summary>
    public  string OnCompetition_btn
    {
        // The _btn variants are button captions, kept apart from the same-named heading texts
        // (id792, id791).
        get { return (string)Language.listId["id789"]; }
    }

    /// <summary>
    /// Gets a string "id1709".
    /// </summary>
    public  string ThisCompetitionBetweenClansWhichAnyJarl_Task_Text
    {
        get { return (string)Language.listId["id1709"]; }
    }

    /// <summary>
    /// Gets a string "id11558".
    /// </summary>
    public  string Tab_Points
    {
        get { return (string)Language.listId["id11558"]; }
    }

    /// <summary>
    /// Gets a string "id5560".
    /// </summary>
    public  string Tab_Rating
    {
        get { return (string)Language.listId["id5560"]; }
    }

    /// <summary>
    /// Gets a string "id12046".
    /// </summary>
    public  string TabInvaders
    {
        get { return (string)Language.listId["id12046"]; }
    }

    /// <summary>
    /// Gets a string "id5575".
    /// </summary>
    public  string JarlsTakingTheTopPlacesInTheQuestWillGetTheirWell_earnedReward
    {
        get { return (string)Language.listId["id5575"]; }
    }

    /// <summary>
    /// Gets a string "id7542".
    /// </summary>
    public  string Active
    {
        get { return (string)Language.listId["id7542"]; }
    }

    /// <summary>
    /// Gets a string "id6116".
    /// </summary>
    public  string UntilEndOfCompetition
    {
        get { return (string)Language.listId["id6116"]; }
    }

    /// <summary>
    /// Gets a string "id5579".
    /// </summary>
    public  string NoDailyQuests
    {
        get { return (string)Language.listId["id5579"]; }
    }

    /// <summary>
    /// Gets a string "id5570".
    /// </summary>
    public  string NPoints
    {
        // The N placeholder takes the number of points.
        get { return (string)Language.listId["id5570"]; }
    }

    /// <summary>
    /// Gets a string "id5569".
    /// </summary>
    public  string Reward
    {
        get { return (string)Language.listId["id5569"]; }
    }

    /// <summary>
    /// Gets a string "id11882".
    /// </summary>
    public  string ShowAllRewards
    {
        get { return (string)Language.listId["id11882"]; }
    }

    /// <summary>
    /// Gets a string "id11596".
    /// </summary>
    public  string Tab_Kingdoms
    {
        get { return (string)Language.listId["id11596"]; }
    }

    /// <summary>
    /// Gets a string "id8254".
    /// </summary>
    public  string ShowMore
    {
        get { return (string)Language.listId["id8254"]; }
    }

    /// <summary>
    /// Gets a string "id11883".
    /// </summary>
    public  string TabName
    {
        get { return (string)Language.listId["id11883"]; }
    }

    /// <summary>
    /// Gets a string "id11598".
    /// </summary>
    public  string MyClanInRanking
    {
        get { return (string)Language.listId["id11598"]; }
    }

    /// <summary>
    /// Gets a string "id5841".
    /// </summary>
    public  string InThisDailyCompetitionWithinAllottedTimeClansAreFightingAmongThemselvesForRightToOccupyHighestLevelRankingCompetitionsAndGetYourRewardYouWillAlsoReceiveSpecialPrizesForAchievementOfEachCheckpoint
    {
        get { return (string)Language.listId["id5841"]; }
    }

    /// <summary>
    /// Gets a string "id7876".
    /// </summary>
    public  string JarlsMustDefeatInvaders
    {
        get { return (string)Language.listId["id7876"]; }
    }

    /// <summary>
    /// Gets a string "id5549".
    /// </summary>
    public  string TypeN
    {
        // The N placeholder takes the competition type.
        get { return (string)Language.listId["id5549"]; }
    }

    /// <summary>
    /// Gets a string "id6118".
    /// </summary>
    public  string ToParticipateInThisKindOfCompetitionYouHaveToJoinClan
    {
        get { return (string)Language.listId["id6118"]; }
    }

    /// <summary>
    /// Gets a string "id5559".
    /// </summary>
    public  string Tab_Info
    {
        get { return (string)Language.listId["id5559"]; }
    }

    /// <summary>
    /// Gets a string "id6263".
    /// </summary>
    public  string YouCanViewListOfAllLeaguesInCompetition
    {
        get { return (string)Language.listId["id6263"]; }
    }

    /// <summary>
    /// Gets a string "id11612".
    /// </summary>
    public  string ThisCompetitionBetweenKingdomsWhichAnyJarl_Task_Text
    {
        get { return (string)Language.listId["id11612"]; }
    }

    /// <summary>
    /// Gets a string "id7543".
    /// </summary>
    public  string Ended
    {
        get { return (string)Language.listId["id7543"]; }
    }

    /// <summary>
    /// Gets a string "id11616".
    /// </summary>
    public  string VictoryInKingdomsCompetition
    {
        get { return (string)Language.listId["id11616"]; }
    }

    /// <summary>
    /// Gets a string "id790".
    /// </summary>
    public  string EarningPoints_btn
    {
        get { return (string)Language.listId["id790"]; }
    }

    /// <summary>
    /// Gets a string "id791".
    /// </summary>
    public  string EarningPoints
    {
        get { return (string)Language.listId["id791"]; }
    }

    /// <summary>
    /// Gets a JSONArray _TasksForCompetition.
    /// </summary>
    public  JSONArray TasksForCompetition
    {
        get { 
			// Once built, the list does not track a language change for the rest of the object's
			// lifetime.
			if (_TasksForCompetition != null) return _TasksForCompetition;
			_TasksForCompetition = new JSONArray();
			// 47 keys drawn from several ranges (id55xx–56xx, id612x, id822x–823x, id1168x,
			// id11920, id1265x–1266x). An index into this array depends on this exact order, so
			// inserting a key in the middle shifts every index after it.
			Language.AddRange(_TasksForCompetition,"id5589,id5590,id5591,id5592,id5593,id5594,id5595,id5596,id5597,id5598,id5599,id5600,id5601,id5602,id5603,id5604,id5605,id5606,id5607,id5608,id5609,id6120,id6121,id6122,id6123,id6124,id6125,id6126,id8226,id8227,id8228,id8229,id8230,id8231,id11682,id11683,id11920,id12658,id12659,id12660,id12661,id12662,id12663,id12664,id12665,id12666,id12667");
			return _TasksForCompetition;
		}
	}
	
	/// <summary>
	/// Gets a JSONArray _LeagueName.
	/// </summary>
	public  JSONArray LeagueName
	{
        get { 
			if (_LeagueName != null) return _LeagueName;
			_LeagueName = new JSONArray();
			// Seven league names at indexes 0 to 6, id5582 to id5588 in order.
			Language.AddRange(_LeagueName,"id5582,id5583,id5584,id5585,id5586,id5587,id5588");
			return _LeagueName;
		}
	}
	
	/// <summary>
	/// Gets a JSONArray _TasksForCompetitionName.
	/// </summary>
	public  JSONArray TasksForCompetitionName
	{
        get { 
			if (_TasksForCompetitionName != null) return _TasksForCompetitionName;
			_TasksForCompetitionName = new JSONArray();
			// 21 entries, id5812 to id5832. This is fewer than the 47 in TasksForCompetition, so
			// the two arrays do not line up index for index.
			Language.AddRange(_TasksForCompetitionName,"id5812,id5813,id5814,id5815,id5816,id5817,id5818,id5819,id5820,id5821,id5822,id5823,id5824,id5825,id5826,id5827,id5828,id5829,id5830,id5831,id5832");
			return _TasksForCompetitionName;
		}
	}
    #endregion



}
