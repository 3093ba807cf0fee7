/*
 * Builds a DataCenterWindowsService from the command-line arguments, runs it, and disposes it
 * afterwards.
 */
using Dorlevel.Implementation;

namespace RCWebService
{
    class Program
    {
        static void Main(string[] args)
        {
            using (DataCenterWindowsService service = new DataCenterWindowsService(args))
            {
                service.Run();
            }
        }
    }
}
