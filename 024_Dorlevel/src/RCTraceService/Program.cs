/*
 * Builds the trace Windows service from the command-line arguments, calls Run, and disposes the
 * service once Run returns.
 */
using Dorlevel.Implementation;
using System;using System.ServiceProcess;using System.Reflection;using Dorlevel.Data;

namespace RCTraceService
{
    class Program
    {
        static void Main(string[] args)
        {
            using (TraceWindowsService service = new TraceWindowsService(args))
            {
                service.Run();
            }
        }
    }
}
