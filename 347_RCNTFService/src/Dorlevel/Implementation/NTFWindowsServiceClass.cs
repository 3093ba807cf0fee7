/*
 * Installer found by installation tools through RunInstaller; it registers the notification
 * service and the account it runs under.
 */
using System.ComponentModel;
using System.Configuration.Install;
using System.ServiceProcess;

namespace Dorlevel.Implementation
{
    [RunInstaller(true)]
    public class NTFWindowsServiceClass : Installer
    {
        public NTFWindowsServiceClass()
        {
            ServiceInstaller serviceInstaller = new ServiceInstaller();
            ServiceProcessInstaller processInstaller = new ServiceProcessInstaller();

            // The installed service name is the class name, "NTFWindowsService", so renaming that
            // class changes the installed name.
            serviceInstaller.ServiceName = typeof(NTFWindowsService).Name;
            serviceInstaller.DisplayName = "RedCode Notification Service";
            serviceInstaller.Description = serviceInstaller.DisplayName;
            Installers.Add(serviceInstaller);

            // LocalSystem needs no credentials, so the username and password stay null.
            processInstaller.Account = ServiceAccount.LocalSystem;
            processInstaller.Username = null;
            processInstaller.Password = null;
            Installers.Add(processInstaller);
        }
    } // End of NTFWindowsServiceClass class
} // End of namespace DORLEVEL.Implementation
