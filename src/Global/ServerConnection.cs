/*
 * Groups server requests by area and sends them to the game server. Each nested request method
 * names its request as "Group.Method" and passes it with its arguments to Send. Send hands both
 * straight to Server.GameServer.Receive.
 */
using System.Collections.Generic;
using Braredex.Vikings.Server.API;
using Braredex.Vikings.Server.API.Dictionary;

/// <summary>
/// The client side of the server connection: each call sends its request to the server.
/// </summary>
public class ServerConnection
{
    public readonly MarchRequests March = new MarchRequests();
    public readonly CraftRequests Craft = new CraftRequests();

    public void Send(string request, params object[] arguments)
    {
        Server.GameServer.Receive(request, arguments);
    }

    public class CraftRequests
    {
        public void CancelCraft(int cityId, long key)
        {
            // Goes through the shared CoreBase.Server instance, not the ServerConnection that owns
            // this group.
            CoreBase.Server.Send("Craft.CancelCraft", cityId, key);
        }
    }

    public class MarchRequests
    {
        public void SendMarch(int cityId, MarchType marchType, Point target, Dictionary<UnitId, int> units)
        {
            CoreBase.Server.Send("March.SendMarch", cityId, marchType, target, units);
        }
    }
}
