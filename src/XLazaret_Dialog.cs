/// <summary>
/// Provides the lazaret dialog captions, including texts for its info, recovery and resurrection
/// tabs. Each of the fourteen properties reads its fixed key from Language.listId and casts it to
/// string on every access. The class keeps no fields, so any change to the table shows up on the
/// next read.
/// </summary>
public class XLazaret_Dialog
{
	public string RecoveringWarriors => (string)Language.listId["id2266"];

	public string Tab_Resurrection => (string)Language.listId["id8087"];

	public string TextForResurrectionTab => (string)Language.listId["id8088"];

	public string JarlYouDontHaveWoundedWarriors => (string)Language.listId["id2268"];

	public string GetRidCaption => (string)Language.listId["id8298"];

	public string CostOfRecovery => (string)Language.listId["id2265"];

	public string RidConfirmText => (string)Language.listId["id8300"];

	public string WoundedAndCapacity => (string)Language.listId["id11336"];

	public string Amount => (string)Language.listId["id12456"];

	public string RidText => (string)Language.listId["id8299"];

	public string EmptyResurrectionTabText => (string)Language.listId["id8090"];

	public string RessurectForOt => (string)Language.listId["id728"];

	public string Tab_Info => (string)Language.listId["id2257"];

	public string Tab_Recovery => (string)Language.listId["id2258"];
}
