/*
 * Exposes four screen captions as string properties; each read looks up its fixed key in
 * Language.listId and casts the entry to string.
 */
using UnityEngine;
using SimpleJson;

public class XAlliance_PlayerIn_ApplicationsForMembership_Screen
{
    public XAlliance_PlayerIn_ApplicationsForMembership_Screen() { }
    public string Power { get { return (string)Language.listId["id2145"]; } }
    public string Sent { get { return (string)Language.listId["id2147"]; } }
    public string Coordinates { get { return (string)Language.listId["id2146"]; } }
    public string Win_Name { get { return (string)Language.listId["id2142"]; } }
}
