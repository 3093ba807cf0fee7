/*
 * Reads up to three positional command-line arguments into a context dictionary, fills in defaults
 * for the install guid and parameter file, turns on logging, and passes the context to the Outlook
 * installer's Install. The default parameter file and the log file go in the root directory that
 * DorlevelRegistry50 reports when IsInstalled is true, otherwise in c:\.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using Dorlevel.Configuration.Install;
using Dorlevel.Installation.Outlook;

namespace OutlookInstaller
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Index 0 holds the program path, so user arguments start at index 1.
            string[] args = Environment.GetCommandLineArgs();
            IDictionary context = new Dictionary<object, object>();
            if (args != null && args.Length > 1)
                context.Add("installerroot", args[1]);
            // The guid is settled here because the parameter-file default and the log name both
            // use it.
            if (args != null && args.Length > 2)
                context.Add("installguid", args[2]);
            else
                context.Add("installguid", System.Guid.NewGuid().ToString());
            DorlevelRegistry Net = new DorlevelRegistry50();
            string reportpath = @"c:\";
            if (Net.IsInstalled())
                reportpath = Net.GetRootDirectory() + @"\";
            // With an install root of D:\App and guid g, the default parameter file is
            // D:\App\g.xml.
            if (args != null && args.Length > 3)
                context.Add("setupprmfilepath", args[3]);
            else
                context.Add("setupprmfilepath", reportpath + context["installguid"].ToString() + ".xml");
            context["enablelog"] = true;
            context["logfile"] = reportpath + context["installguid"] + ".log";
            // The cast calls Install through the Installer base type.
            Dorlevel.Installation.Outlook.OutlookInstall outlookinstaller = new Dorlevel.Installation.Outlook.OutlookInstall();
            ((System.Configuration.Install.Installer)outlookinstaller).Install(context);
        }
    }
}
