/*
 * Supplies the mail window's texts as string properties: window title, tab captions, report
 * outcomes, reinforcement and clan notices, and contact labels. Each getter indexes
 * Language.listId with its own fixed key and casts the result to string. Results are not cached,
 * so a change to the table is seen on the next read of any property.
 */
using UnityEngine;
using SimpleJson;

public class XMail_Dialog
{
    /// <summary>
    /// The constructor holds no state; all behaviour lives in the getters below.
    /// </summary>
    public XMail_Dialog() { }
    /// <summary>
    /// Espionage outcomes pair by key: id2234 for success and id2235 for failure, while the
    /// defender's side uses id2244 (exposed) and id2245 (the enemy succeeded).
    /// </summary>
    public string UnsuccessfulEspionage { get { return (string)Language.listId["id2235"]; } }
    /// <summary>
    /// One of four tab captions, with Tab_Dialogs, Tab_Contacts and Tab_System; their keys id2225
    /// to id2228 run in the order Dialogs, Reports, Contacts, System.
    /// </summary>
    public string Tab_Reports { get { return (string)Language.listId["id2226"]; } }
    /// <summary>
    /// Onslaught keys sit apart from the attack ones: id6296 for success and id6297 for failure,
    /// while SuccessfulAttack and UnsuccessfulAttack use id2232 and id2233.
    /// </summary>
    public string UnsuccessfulOnslaught { get { return (string)Language.listId["id6297"]; } }
    public string ReinforcementTookOver { get { return (string)Language.listId["id2247"]; } }
    public string LoadingMessages { get { return (string)Language.listId["id2848"]; } }
    public string SuccessfulDefense { get { return (string)Language.listId["id2236"]; } }
    public string EnemySuccessfullyConductedEspionage { get { return (string)Language.listId["id2245"]; } }
    public string NoLetters { get { return (string)Language.listId["id2915"]; } }
    public string ClansBattleSpyDetected { get { return (string)Language.listId["id7705"]; } }
    public string UpdateLetter { get { return (string)Language.listId["id710"]; } }
    public string DeleteContact { get { return (string)Language.listId["id787"]; } }
    public string UnsuccessfulDefense { get { return (string)Language.listId["id2237"]; } }
    public string Town { get { return (string)Language.listId["id2253"]; } }
    public string Tab_System { get { return (string)Language.listId["id2228"]; } }
    /// <summary>
    /// Other screen classes also have a Win_Name property, but this one reads id2224, so each class
    /// resolves its own title.
    /// </summary>
    public string Win_Name { get { return (string)Language.listId["id2224"]; } }
    public string UnsuccessfulGoldHarvest { get { return (string)Language.listId["id7838"]; } }
    public string SuccessfulCollectionOfResources { get { return (string)Language.listId["id2238"]; } }
    public string ReinforcementsDefeated { get { return (string)Language.listId["id2243"]; } }
    /// <summary>
    /// Clan notices share the id2269 to id2279 block: invitation, denied request, leaving, joining,
    /// new leader, denied or accepted invitation, and the message to all members.
    /// </summary>
    public string PlayerLeftClan { get { return (string)Language.listId["id2272"]; } }
    public string Tab_Dialogs { get { return (string)Language.listId["id2225"]; } }
    public string YourReinforcementsArrived { get { return (string)Language.listId["id2241"]; } }
    public string SavedContact { get { return (string)Language.listId["id2250"]; } }
    public string Tab_Contacts { get { return (string)Language.listId["id2227"]; } }
    public string ShowFullList { get { return (string)Language.listId["id5688"]; } }
    public string Location { get { return (string)Language.listId["id2249"]; } }
    public string MessageToAllClanParticipants { get { return (string)Language.listId["id2279"]; } }
    public string ChosenNewLeaderOfClan { get { return (string)Language.listId["id2275"]; } }
    public string SuccessfulAttack { get { return (string)Language.listId["id2232"]; } }
    public string UnsuccessfulAttack { get { return (string)Language.listId["id2233"]; } }
    public string YouExposedEspionage { get { return (string)Language.listId["id2244"]; } }
    public string InvitationBeenDenied { get { return (string)Language.listId["id2277"]; } }
    public string SuccessfulOnslaught { get { return (string)Language.listId["id6296"]; } }
    public string YouReceivedGift { get { return (string)Language.listId["id2314"]; } }
    public string CommentToContact { get { return (string)Language.listId["id2255"]; } }
    public string SystemMessage { get { return (string)Language.listId["id2315"]; } }
    public string SuccessfulEspionage { get { return (string)Language.listId["id2234"]; } }
    public string ClanDisbanded { get { return (string)Language.listId["id711"]; } }
    public string InvitationToClan { get { return (string)Language.listId["id2269"]; } }
    public string ResourcesReceived { get { return (string)Language.listId["id2320"]; } }
    public string YourReinforcementsWithdrawn { get { return (string)Language.listId["id2240"]; } }
    public string Name { get { return (string)Language.listId["id2251"]; } }
    public string YouHaveBeenLeftByReinforcements { get { return (string)Language.listId["id2246"]; } }
    public string InvitationAccepted { get { return (string)Language.listId["id2278"]; } }
    public string Alliance { get { return (string)Language.listId["id2252"]; } }
    public string YourRequestBeenDenied { get { return (string)Language.listId["id2270"]; } }
    public string City { get { return (string)Language.listId["id2248"]; } }
    public string FindContact_Label { get { return (string)Language.listId["id692"]; } }
    /// <summary>
    /// The property name keeps the spelling Yeld; renaming it changes the public member that
    /// callers bind to, not the text shown, which comes from id694.
    /// </summary>
    public string UnsuccessfulYeldResources { get { return (string)Language.listId["id694"]; } }
    public string ArrivedReinforcements { get { return (string)Language.listId["id2239"]; } }
    public string PlayerJoinedClan { get { return (string)Language.listId["id2273"]; } }
    public string YouLeftClan { get { return (string)Language.listId["id2271"]; } }
}
