// Starts the EMS stand-in (see EntitlementServer.cs) on the base URL given, until it is stopped.
using System;
using System.Threading;

namespace Ems
{
    static class Program
    {
        static void Main(string[] args)
        {
            string baseUrl = args.Length > 0 ? args[0] : "http://127.0.0.1:18080/ems/api/v5/";
            EntitlementServer server = new EntitlementServer(baseUrl);
            server.Start();
            Console.WriteLine("EMS stand-in serving " + baseUrl);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
