/// <summary>
/// Provides the roulette dialog captions as nine properties, each a direct Language.listId lookup
/// on every read. YourRewardIsHiddenBehindOneOf12Chips returns stored text only, and no chip count
/// is defined or enforced in this class.
/// </summary>
public class XRoulette_Dialog
{
	public string DieIsCast => (string)Language.listId["id2501"];

	public string GodsOfLuckSoonWillShowTheirWill => (string)Language.listId["id2374"];

	public string TryYourLuckClickUseSpendingOneBoneThenChooseAnyOfChipsToFindOutWhatGiftGodsPrepared => (string)Language.listId["id2375"];

	public string YourRewardIsHiddenBehindOneOf12Chips => (string)Language.listId["id2506"];

	public string PlayerHas => (string)Language.listId["id2420"];

	public string Win_Name => (string)Language.listId["id1043"];

	public string YouGot => (string)Language.listId["id2505"];

	public string SelectAnyCardAndFindOut => (string)Language.listId["id1074"];

	public string TakeIt => (string)Language.listId["id2507"];
}
