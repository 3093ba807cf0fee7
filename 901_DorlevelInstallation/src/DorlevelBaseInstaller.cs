/*
 * Base class for installers that keep a setup log file. The constructor picks the log path from
 * the state dictionary. StartLogging opens the file and subscribes DoLog to
 * MessageListener.LogListeners, and DoLog stamps each message with the time. EndLogging or Dispose
 * closes the file. A path is set only when state holds enablelog true. Without a logfile entry, a
 * default path under the registry root's Log folder is used and written back into state so later
 * readers get the same file. DorlevelSetupInfo supplies the name and start time for the log
 * header.
 */
using System;
using System.Configuration.Install;
using System.IO;
using System.Text;
using System.Collections;
using Dorlevel.Configuration.Install;
using Dorlevel.Core;

namespace Dorlevel.Installation
{

    public abstract class DorlevelBaseInstaller : System.IDisposable
    {
        public DorlevelBaseInstaller(IDictionary state)
        {
            // The null checks come first, so a missing state or missing flag stops before the cast
            // to bool. An enablelog value that is not a bool would throw on that cast.
            if (RCCoreLib.Assigned(state) && RCCoreLib.Assigned(state["enablelog"]) && (bool)state["enablelog"])
            {
                if (RCCoreLib.Assigned(state["logfile"]))
                    fLogFile = state["logfile"].ToString();
                else
                {
                    fLogFile = GetDefaultLogFile();
                    state["logfile"] = fLogFile;
                }
            }
        }

        private TextWriter fSetupLogger = null;
        private string fLogFile = string.Empty;

        protected bool StartLogging(DorlevelSetupInfo info)
        {
            if (RCCoreLib.Assigned(fLogFile))
            {
                // An existing log is appended to, with two blank lines between runs. Otherwise a
                // new file is created.
                if (File.Exists(fLogFile))
                {
                    fSetupLogger = new StreamWriter(fLogFile, true);
                    fSetupLogger.WriteLine();
                    fSetupLogger.WriteLine();
                }
                else
                {
                    fSetupLogger = new StreamWriter(fLogFile);
                }

                // From here on, messages sent through MessageListener reach the file via DoLog,
                // until EndLogging clears the writer.
                MessageListener.LogListeners.Add(new LogHandler(DoLog));

                fSetupLogger.WriteLine("-----------------------------------------------------------------------------------------------");
                fSetupLogger.WriteLine(DorlevelResourceManager.GetString("SetupApplication") + " : " + info.SetupApplicationName);
                fSetupLogger.WriteLine(DorlevelResourceManager.GetString("StartDateTime") + " : " + info.StartDateTime.ToString("dd MMMM yyyy, dddd HH:mm:ss"));
                fSetupLogger.WriteLine("-----------------------------------------------------------------------------------------------");
                fSetupLogger.WriteLine();
                return true;
            }
            return false;
        }

        protected void EndLogging()
        {
            if (RCCoreLib.Assigned(fSetupLogger))
            {
                fSetupLogger.WriteLine();
                fSetupLogger.WriteLine("-----------------------------------------------------------------------------------------------");

                fSetupLogger.Close();
                fSetupLogger = null;
            }
        }

        private void DoLog(string message)
        {
            // Messages that arrive before StartLogging or after EndLogging are dropped, because
            // the writer is null then.
            if (RCCoreLib.Assigned(fSetupLogger))
            {
                fSetupLogger.WriteLine(DateTime.Now.ToString("HH:mm:ss") + "\t" + message);
            }
        }

        private string GetDefaultLogFile()
        {
            DorlevelRegistry lReq = new DorlevelRegistry50();
            // The default ToString gives the full type name, so each subclass gets its own file,
            // for example <root>\Log\Namespace.TypeName.log.
            return lReq.GetRootDirectory() + "\\Log\\" + this.ToString() + ".log";
        }

        /// <summary>
        /// Lets a using block close the log even when the install throws.
        /// </summary>
        public void Dispose()
        {
            EndLogging();
        }
    }

    public class DorlevelSetupInfo
    {
        public DorlevelSetupInfo()
        {
        }

        public string SetupApplicationName { get; set; }
        public DateTime StartDateTime { get; set; }
        public string MSILogFile { get; set; }


    }


}
