using System.ServiceProcess;

namespace ConsoleApplication1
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
