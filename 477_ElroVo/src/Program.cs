/*
 * Process entry point. It creates the AJM Windows service with the command-line arguments, runs
 * it, and disposes of it when Run returns.
 */
using System.ServiceProcess;
using Dorlevel.WCF;
using Dorlevel.Windows.Service;

namespace ElroVo
{
    /// <summary>
    /// Windows servisinin başlatıldığı yer.
    /// </summary>
    class Program
    {
        
        #region Local Methods

        static void Main(string[] args)
        {            
            using (AJMWindowsService s = new AJMWindowsService(args))
            {
                s.Run();
            }
        }

        #endregion

    }
}
