using System;
using System.IO;

namespace Dorlevel.WebHost
{
    /// <summary>
    /// Starts the web program: `mono Dorlevel.WebHost.exe [--port N] [--site DIR]` serves the site folder
    /// (web/site by default) on http://127.0.0.1:N/ (8080 by default) until Enter is pressed or the process ends.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            int port = 8080;
            string siteDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "site");
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--port")
                    port = int.Parse(args[i + 1]);
                else if (args[i] == "--site")
                    siteDir = args[i + 1];
            }

            using (SiteServer server = new SiteServer(siteDir, port))
            {
                server.Start();
                Console.WriteLine("Serving " + Path.GetFullPath(siteDir) + " on " + server.BaseUrl);
                if (Console.IsInputRedirected)
                    System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
                else
                    Console.ReadLine();
            }
            return 0;
        }
    }
}
