/// <summary>
/// Provides nine captions as string properties, each reading one fixed key from Language.listId and
/// casting it to string on every access, with no fields or caching.
/// </summary>
public class XFB_Connect_Dialog
{
	public string LinkYourGameProfileToFacebookConnectServiceAndYouWillBeAbleToControlItFromAnyDeviceWithoutLosingPreviouslyAchievedProgress
	{
		get {
			return (string)Language.listId["id1715"];
		}
	}
	public string ForLinkingToFacebookConnectYouWillGetSpecialReward
	{
		get {
			return (string)Language.listId["id1716"];
		}
	}
	public string ActivatedFollowingFacebookAccount
	{
		get {
			return (string)Language.listId["id1719"];
		}
	}
	public string ServiceLinked
	{
		get {
			return (string)Language.listId["id1718"];
		}
	}
	public string SuccessfulActivateFBConnect
	{
		get {
			return (string)Language.listId["id6342"];
		}
	}
	/// <summary>
	/// Win_Name and Win_ChangeName read separate keys, so changing one caption leaves the other
	/// untouched.
	/// </summary>
	public string Win_Name
	{
		get {
			return (string)Language.listId["id1713"];
		}
	}
	public string Win_ChangeName
	{
		get {
			return (string)Language.listId["id11956"];
		}
	}
	public string PlayerRewardText
	{
		get {
			return (string)Language.listId["id6343"];
		}
	}
	/// <summary>
	/// Caption only; nothing in this class reads or changes any link state.
	/// </summary>
	public string NotLinked
	{
		get {
			return (string)Language.listId["id1714"];
		}
	}
}
