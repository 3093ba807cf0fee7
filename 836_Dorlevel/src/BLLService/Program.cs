/*
 * Builds the BLL Windows service from the command-line arguments, runs it, and disposes it once
 * Run returns.
 */
using System.ServiceProcess;

namespace BLLService
{
    class Program
    {
        static void Main(string[] args)
        {
            using (Dorlevel.Implementation.BLLWindowsService wsvc = new Dorlevel.Implementation.BLLWindowsService(args))
            {
                wsvc.Run();
            }
        }
    }
}
