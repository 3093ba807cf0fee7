/*
 * Service entry point: builds the report Windows service from the command-line arguments, runs it,
 * and disposes it when Run returns.
 */
using System.ServiceProcess;
using static Dorlevel.Configuration.RCAppConfig;
using Dorlevel.Windows.Service;
using Dorlevel.Implementation;

namespace RptService
{
    class Program
    {
        static void Main(string[] args)
        {                        
            using (ReportWindowsService s = new ReportWindowsService(args))
                s.Run();
        }
    }
}
