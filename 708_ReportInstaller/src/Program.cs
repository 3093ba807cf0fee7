/*
 * Runs a report installation from the command line by copying up to three positional arguments
 * (installer root, install id, parameter file path) into a context dictionary, fills a missing id
 * with a new GUID, and names default files after it. It then enables logging and passes the
 * context to ReportInstall's base Installer.Install.
 */
using Dorlevel.Configuration.Install;
using Dorlevel.Installation.Report;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ReportInstaller
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // Index 0 holds the executable path, so user arguments start at index 1.
            var inputArguments = Environment.GetCommandLineArgs();

            IDictionary context = new Dictionary<object, object>();
            if (inputArguments != null && inputArguments.Length > 1)
            {
                context.Add("installerroot", inputArguments[1]);
            }

            if (inputArguments != null && inputArguments.Length > 2)
            {
                context.Add("installguid", inputArguments[2]);
            }
            else
            {
                // This must be set before the path defaults below, which reuse the id.
                context.Add("installguid", Guid.NewGuid().ToString());
            }

            string dorlevelDirectory = DorlevelDirectory.GetPersonalDirectory();

            if (inputArguments != null && inputArguments.Length > 3)
            {
                context.Add("setupprmfilepath", inputArguments[3]);
            }
            else
            {
                // Plain concatenation adds no separator between the directory and the id.
                context.Add("setupprmfilepath", dorlevelDirectory + context["installguid"] + ".xml");
            }

            context["enablelog"] = true;
            context["logfile"] = dorlevelDirectory + context["installguid"] + ".log";

            ReportInstall installer = new ReportInstall();
            ((System.Configuration.Install.Installer)installer).Install(context);
        }
    }
}
