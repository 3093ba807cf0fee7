/*
 * Sends trace output to the console, runs the tracing and ontology loading, then waits for Enter
 * before exiting.
 */
using System;
using Dorlevel.Diagnostics;
using Dorlevel.ROI;

namespace ROIService
{
    class Program
    {
        static void Main(string[] args)
        {
            
            // Clearing first drops the default listener, so trace text goes only to the console.
            System.Diagnostics.Trace.Listeners.Clear();
            System.Diagnostics.Trace.Listeners.Add(new System.Diagnostics.TextWriterTraceListener(Console.Out)); 
            
            RCTrace.TraceAllItems();
            RCDataModel.LoadOntologies();            
            System.Console.ReadLine();
        }

    }
}
