// Stand-in for the host of the readings web service: starts SiteVisionService (see
// SiteVisionService.cs) on a basicHttpBinding endpoint of this machine and serves until it is killed.
//   mono SiteVisionService.exe [--url http://127.0.0.1:8733/SiteVisionService.svc]
//                              [--db "Server=127.0.0.1;User ID=sitevision;Password=sitevision"]
// --db is the server's own MariaDB account; it must read GolfVisionUsers and the course databases.
using System;
using System.ServiceModel;

namespace SiteVisionStandIn
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            string url = "http://127.0.0.1:8733/SiteVisionService.svc";
            SiteVisionService.ConnectionString = "Server=127.0.0.1;User ID=sitevision;Password=sitevision";
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--url") url = args[i + 1];
                else if (args[i] == "--db") SiteVisionService.ConnectionString = args[i + 1];
                else { Console.Error.WriteLine("unknown option " + args[i]); return 2; }
            }

            var binding = new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue };
            var host = new ServiceHost(typeof(SiteVisionService), new Uri(url));
            host.AddServiceEndpoint(typeof(Valnetra.LordeTro.SiteVision.DAL.SiteVisionService.ISiteVisionService), binding, "");
            host.Open();
            Console.WriteLine("SiteVisionService listening on " + url);
            System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
            return 0;
        }
    }
}
