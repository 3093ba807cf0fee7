/*
 * Trace listener that echoes selected trace entries to the console and appends them to a text file
 * in the user's Personal folder. The file name includes the process name and id, so each process
 * writes its own file. Construction turns on RCTrace.FeedListenerData and writes the program
 * arguments and file path. Write deserializes each message, keeps it only if every bit of its
 * TraceItem is inside a fixed filter, and writes a tab-separated line of timestamp, item,
 * description and, for begin or end entries, the type and trace id.
 */
using System;
using System.Linq;
using System.Diagnostics;
using System.IO;
using Dorlevel.Core;
using Dorlevel.Core.Serialization;

namespace Dorlevel.Diagnostics
{
    public class DebugListener : BaseListener
    {
        private string fTraceFileName = @"";
        private string[] fArgs; 

        public DebugListener(string[] programArgs)
        {
            // Set before any file output, alongside the listener's creation.
            RCTrace.FeedListenerData = true;
            fArgs = programArgs;
            this.fTraceFileName = @"RCTrace." + Process.GetCurrentProcess().ProcessName + "."
                + Process.GetCurrentProcess().Id.ToString() + ".Txt";

            // Joined with a backslash, so the path assumes Windows separators.
            fTraceFileName =  Environment.GetFolderPath(Environment.SpecialFolder.Personal) 
                + "\\" + fTraceFileName;
            // For example, the arguments {"a", "b"} are written as "a -b".
            WriteToFile("Program args: " + string.Join(" -", fArgs) + Environment.NewLine);


            WriteToFile(@"Trace file name " + Environment.NewLine + fTraceFileName + Environment.NewLine + "trace started" + Environment.NewLine);
        }

        private void WriteToFile(string line)
        {
            // Serializes console and file writes, so concurrent trace calls don't interleave their
            // lines.
            lock (this)
            {
                Console.Write(line);
                File.AppendAllText(fTraceFileName, line);
            }
        }

        public override void Write(string message)
        {
            var filter = TraceItem.CommandText | TraceItem.ObjectEvent |  TraceItem.ObjectMethod 
                | TraceItem.CustomInfo | TraceItem.WCF | TraceItem.WF | TraceItem.Caching | TraceItem.AJM
                | TraceItem.Report | TraceItem.Exception;
            var data = DoDeserializeMessage(message);
            // The test passes only when TraceItem has no bits outside the filter. A combined value
            // made only of filter bits passes, and any extra flag rejects the entry.
            if (data != null && (data.TraceItem & filter) == data.TraceItem)
            {
                string sTrace = data.TimeStamp.ToString() + "\t" + data.TraceItem.ToString()
                    + "\t" + data.Description; 
                if (data is TraceBeginEndData)
                    sTrace += "\t" + (data as TraceBeginEndData).BeginEndType.ToString() + "\t" + (data as TraceBeginEndData).TraceId;
                sTrace += Environment.NewLine;
                WriteToFile(sTrace);
            }
        }

        public override void WriteLine(string message)
        {
            this.Write(message + "\n");
        }
    }
}
