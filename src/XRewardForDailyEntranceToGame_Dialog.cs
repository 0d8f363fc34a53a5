/// <summary>
/// Supplies the daily login reward dialog captions. Each of the six properties looks up its fixed
/// Language.listId key and casts it to string whenever it is read.
/// </summary>
public class XRewardForDailyEntranceToGame_Dialog
{
	public string RewardForDaysInTheGame => (string)Language.listId["id5806"];

	public string Win_Name => (string)Language.listId["id2974"];

	public string EnterGameTomorrowAndGet => (string)Language.listId["id2978"];

	public string EnterGameEveryDayAndGetGiftsForLoyaltyToOdin => (string)Language.listId["id2975"];

	public string VipPoints => (string)Language.listId["id5803"];

	public string RewardForToday => (string)Language.listId["id2977"];
}
