/*
 * Entry point that creates the notification Windows service with the command-line arguments, runs
 * it, and disposes it when Run returns.
 */
using System.Workflow.Runtime;
using System.ServiceProcess;
using System.Configuration.Install;
using Dorlevel.Database;
using Dorlevel.Diagnostics;
using Dorlevel.DAL.Common;
using Dorlevel.DAL.EMail;
using Dorlevel.Windows.Service;
using Dorlevel.Configuration;
using Dorlevel.WCF;
using Dorlevel.Workflow;
using Dorlevel.Proxy.Common;
using Dorlevel.Proxy.NTF;
using Dorlevel.RCP;

namespace RCNTFService
{
    class Program
    {
        static void Main(string[] args)
        {
            using (Dorlevel.Implementation.NTFWindowsService NTFService = new Dorlevel.Implementation.NTFWindowsService(args))
                NTFService.Run();
        }
    }
}
