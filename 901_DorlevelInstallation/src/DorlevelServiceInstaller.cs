/*
 * Registers and removes Windows services directly through ServiceInstaller. Install builds a
 * ServiceProcessInstaller for the account and a ServiceInstaller for the name, display name,
 * description and start mode. It links the two through Parent and installs with a fresh state
 * dictionary. Uninstall needs only the service name and logs to the path given to the constructor.
 */
using System.Collections.Specialized;
using System.Configuration.Install;
using System.ServiceProcess;

namespace Dorlevel.Installation
{
    public class DorlevelServiceInstaller
    {
        string fLogFilePath = string.Empty;

        public DorlevelServiceInstaller(string logFilePath)
        {
            fLogFilePath = logFilePath;
        }

        public void Install(string AssemblyPath, string ServiceName, string DisplayName, string Description, ServiceAccount Account, ServiceStartMode StartMode)
        {
            ServiceProcessInstaller processInstaller = new ServiceProcessInstaller();
            processInstaller.Account = Account;

            //Installer I yaratıyoruz.
            ServiceInstaller serviceInstaller = new ServiceInstaller();

            //InstallContext ini yaratıyoruz. Servisimizin İmage Pathini buradan veriyoruz.
            InstallContext lContext = null;
            // The /assemblypath argument in the context sets the executable that is registered for
            // the service.
            if (AssemblyPath != null)
            {
                string[] lPath = { "/assemblypath=" + AssemblyPath };
                lContext = new InstallContext(null, lPath);
            }
            else
            {
                lContext = new InstallContext();
            }

            serviceInstaller.Context = lContext;

            //Display ismi
            serviceInstaller.DisplayName = DisplayName;

            //Açıklaması
            serviceInstaller.Description = Description;

            //Service Name
            serviceInstaller.ServiceName = ServiceName;

            //Start type
            serviceInstaller.StartType = StartMode;
            // This Parent link is how the service installer takes the run-as account from
            // processInstaller.
            serviceInstaller.Parent = processInstaller;

            ListDictionary myListDictionary = new ListDictionary();
            serviceInstaller.Install(myListDictionary);
        }

        public void Uninstall(string ServiceName)
        {
            ServiceInstaller serviceInstaller = new ServiceInstaller();

            // Only Uninstall uses the log path from the constructor; Install ignores it.
            InstallContext myContext = new InstallContext(fLogFilePath, null);
            serviceInstaller.Context = myContext;
            serviceInstaller.ServiceName = ServiceName;
            serviceInstaller.Uninstall(null);
        }
    }

}
