/*
 * Serves the clan statute texts as read-only string properties. Each getter resolves its own fixed
 * key in Language.listId and casts the entry to string. Nothing is cached, so every read goes back
 * to the table and returns whatever it holds at that moment.
 */
using UnityEngine;
using SimpleJson;

public class XClanStatute
{
    /// <summary>
    /// The constructor sets no state, so any instance gives the same results while Language.listId
    /// is unchanged.
    /// </summary>
    public XClanStatute() { }
    public string EnterPartContent { get { return (string)Language.listId["id12624"]; } }
    public string YouCannotRestorePart { get { return (string)Language.listId["id12636"]; } }
    public string CreateMaxNumberPart { get { return (string)Language.listId["id12635"]; } }
    public string PartName { get { return (string)Language.listId["id12627"]; } }
    public string addPart { get { return (string)Language.listId["id12634"]; } }
    public string EnterPartName { get { return (string)Language.listId["id12623"]; } }
    public string MaxSymbolsContent { get { return (string)Language.listId["id12630"]; } }
    public string DescriptionText { get { return (string)Language.listId["id12639"]; } }
    public string SaveChangesContent { get { return (string)Language.listId["id12631"]; } }
    public string ClanStatuteNotComplete { get { return (string)Language.listId["id12637"]; } }
    public string helpText { get { return (string)Language.listId["id12638"]; } }
    /// <summary>
    /// Its key, id12668, lies outside the id12623 to id12639 run that the other properties here
    /// use.
    /// </summary>
    public string SaveChangesContent_SureContinue { get { return (string)Language.listId["id12668"]; } }
    public string EnterNamePartAndContent { get { return (string)Language.listId["id12625"]; } }
    public string ReadCanOnlyClanMember { get { return (string)Language.listId["id12632"]; } }
    public string MaxSymbolsName { get { return (string)Language.listId["id12628"]; } }
    public string YouCanAddPart { get { return (string)Language.listId["id12633"]; } }
    public string partContent { get { return (string)Language.listId["id12629"]; } }
    public string partStatute { get { return (string)Language.listId["id12626"]; } }
}
