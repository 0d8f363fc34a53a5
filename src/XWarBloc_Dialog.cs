/// <summary>
/// Supplies the captions for the onslaught dialog and its info and onslaughts tabs. Each of the
/// eight properties reads its fixed Language.listId key on every access and keeps nothing between
/// reads.
/// </summary>
public class XWarBloc_Dialog
{
	public string OnlyClanMembersCanFormOnslaughtsOrParticipateInThem => (string)Language.listId["id7499"];

	public string AvailableOnslaughtsIsMissing => (string)Language.listId["id6301"];

	public string Tab_Info => (string)Language.listId["id6224"];

	public string ParticipantsOfOnslaught => (string)Language.listId["id6226"];

	public string TimeBeforeArrivalToTarget => (string)Language.listId["id6250"];

	public string TimeUntilBeginningOfOnslaught => (string)Language.listId["id6228"];

	public string Forces => (string)Language.listId["id6227"];

	public string Tab_Onslaughts => (string)Language.listId["id6225"];
}
