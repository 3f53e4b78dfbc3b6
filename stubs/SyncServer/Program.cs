// Stand-in for the sync server: command line start of the replacement (see SyncServerHost).
using System;
using System.Collections.Generic;

namespace SyncServer
{
    public static class Program
    {
        // SyncServer --port 9600 --data [PATH=]FILE [--data ...] [--uploads DIR]; other arguments go to ServerContext.Args
        public static int Main(string[] args)
        {
            int port = 0;
            string uploads = null;
            var data = new List<string>();
            for (int i = 0; i + 1 < args.Length; i++)
            {
                if (args[i] == "--port") port = int.Parse(args[++i]);
                else if (args[i] == "--data") data.Add(args[++i]);
                else if (args[i] == "--uploads") uploads = args[++i];
            }
            if (port == 0 || data.Count == 0)
            {
                Console.Error.WriteLine("usage: SyncServer --port N --data [PATH=]FILE [--data ...] [--uploads DIR]");
                return 2;
            }
            var host = new SyncServerHost();
            host.Start(port, data, uploads, args);
            Console.WriteLine("SyncServer listening on http://127.0.0.1:" + port + "/ (uploads in " + host.Context.UploadDir + ")");
            host.WaitForShutdown();
            return 0;
        }
    }
}
