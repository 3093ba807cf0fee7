using System;
using Dorlevel.Core;
using Dorlevel.Diagnostics;

namespace RptService
{
    /// <summary>
    /// Raises a workflow fault again with the id of the report it belongs to, after writing it to
    /// the event log.
    /// </summary>
    public static class ReportExceptionHelper
    {
        public static void ThrowReportException(Exception fault, int reportId)
        {
            string message = string.Format("Report {0} could not be prepared. {1}", reportId, fault == null ? string.Empty : fault.Message);
            RCEventLog.WriteError(message);
            throw new RCException<ReportWF>(message, fault);
        }
    }
}
