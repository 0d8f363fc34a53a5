// Stand-in for the game's server: it receives each request the client sends and keeps it, in
// order, in a list that a run can read. It answers nothing.
using System.Collections.Generic;

namespace Server
{
    public class Request
    {
        public string Method;
        public object[] Arguments;
    }

    public static class GameServer
    {
        public static readonly List<Request> Requests = new List<Request>();

        public static void Receive(string method, params object[] arguments)
        {
            Requests.Add(new Request { Method = method, Arguments = arguments });
        }
    }
}
