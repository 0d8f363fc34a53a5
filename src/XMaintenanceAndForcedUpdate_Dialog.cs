/// <summary>
/// Supplies the text for the maintenance and forced-update dialogs as eighteen properties, each
/// reading a fixed Language.listId key and casting it to string on every access. The six
/// TextOfTechnicalWorksPart properties use separate keys, id6329 through id6334 in part order. The
/// class does not combine them, so any joining of the parts happens outside it. Nothing is cached
/// and there are no fields, so every read reflects the table's current contents.
/// </summary>
public class XMaintenanceAndForcedUpdate_Dialog
{
	public string GodsRemindedUsAboutThemByBringingChangesInLifeOfFreeManyJarlsAlreadyImbuedChangesAndUseGiftsOfGodsHurryRefreshGameAndEnjoyInnovations => (string)Language.listId["id4981"];

	public string TechnicalWorks => (string)Language.listId["id6328"];

	public string ServersAreOnPlannedTechnicalWorksAfterWhichYouCanReturnToFascinatingWorldOfBattlesAndClanConfrontation => (string)Language.listId["id4977"];

	public string TextOfTechnicalWorksPart4 => (string)Language.listId["id6332"];

	public string TextOfTechnicalWorksPart3 => (string)Language.listId["id6331"];

	public string TextOfTechnicalWorksPart2 => (string)Language.listId["id6330"];

	public string MaintenanceOfServers => (string)Language.listId["id4976"];

	public string GameUpdateIsAvailable => (string)Language.listId["id4980"];

	public string UpdateOfGame => (string)Language.listId["id4979"];

	public string NewGameVersionIsAvailable => (string)Language.listId["id6335"];

	public string TextOfTechnicalWorksPart1 => (string)Language.listId["id6329"];

	public string ToContinueYouNeedToUpdateApplicationToLatestVersion => (string)Language.listId["id6337"];

	public string WantToUpdateApplicationToLatestVersionNow => (string)Language.listId["id6336"];

	public string PleaseTryToEnterGameInAFewMinutes => (string)Language.listId["id4978"];

	public string TextOfTechnicalWorksPart6 => (string)Language.listId["id6334"];

	public string TextOfTechnicalWorksPart5 => (string)Language.listId["id6333"];

	public string OccurredErrorWhileCommunicatingWithServerPleaseRestartApplication => (string)Language.listId["id5323"];

	public string RestartApplication => (string)Language.listId["id5322"];
}
