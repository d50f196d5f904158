// Stand-in for the web server that hosts fetch.php: starts XmlFetchServer (see XmlFetchServer.cs)
// on this machine and serves until it is killed.
//   mono XmlFetchServer.exe [--prefix http://127.0.0.1:8734/]
//                           [--db "Server=127.0.0.1;User ID=sitevision;Password=sitevision"]
//                           [--secret SHARED_SECRET_PLACEHOLDER]
// --db is the server's own MariaDB account (it must read GolfVisionUsers and the course databases);
// --secret is the secret XMLBroker signs its SQL with.
using System;

namespace XmlFetchStandIn
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            string prefix = "http://127.0.0.1:8734/";
            string db = "Server=127.0.0.1;User ID=sitevision;Password=sitevision";
            string secret = "SHARED_SECRET_PLACEHOLDER";
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--prefix") prefix = args[i + 1];
                else if (args[i] == "--db") db = args[i + 1];
                else if (args[i] == "--secret") secret = args[i + 1];
                else { Console.Error.WriteLine("unknown option " + args[i]); return 2; }
            }
            new XmlFetchServer(db, secret).Serve(prefix);
            return 0;
        }
    }
}
