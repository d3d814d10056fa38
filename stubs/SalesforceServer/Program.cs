// Stands in for Salesforce, which can't be had here.
// mono SalesforceServer.exe <data file> <port> [pageSize=500]
using System;
using System.Threading;

namespace SalesforceServer
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int port = 0, pageSize = 500;
            if (args.Length < 2 || args.Length > 3 || !int.TryParse(args[1], out port) || port < 1 || port > 65535
                || (args.Length == 3 && (!int.TryParse(args[2], out pageSize) || pageSize < 1)))
            {
                Console.Error.WriteLine("usage: mono SalesforceServer.exe <data file> <port> [pageSize=500]");
                return 2;
            }
            Server server;
            try
            {
                server = new Server(args[0], port, pageSize);
                server.Start();
            }
            catch (Exception e)
            {
                Console.Error.WriteLine("SalesforceServer: " + e.Message);
                return 1;
            }
            var records = server.Store.Records;
            Console.WriteLine("Salesforce stand-in listening on {0} (login URL {1}), {2} record(s) from {3}, page size {4}",
                server.BaseUrl, server.LoginUrl, records.Count, args[0], pageSize);
            var stop = new ManualResetEvent(false);
            Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Set(); };
            stop.WaitOne();
            server.Stop();
            Console.WriteLine("Salesforce stand-in stopped");
            return 0;
        }
    }
}
