/*
 * Declares the trace-center WCF contract. StartTrace and ReStartTrace return strings, and
 * StopTrace ends a trace by its Guid. SaveTraceData is one-way, so callers send trace lines
 * without waiting for a reply.
 */
#region Using directives

using System;
using System.ServiceModel;
using Dorlevel.Data;
using Dorlevel.Core;
using Dorlevel.DAL.Common.RCP;
using Dorlevel.Database;

#endregion

namespace Dorlevel.Proxy.RCP
{
    [ServiceContract(Namespace = RCConstants.RC_SERVICE_NAMESPACE)]
    public interface IRCPService
    {
        [OperationContract(IsOneWay = true)]
        void SaveTraceData(ServiceName serviceName, Guid traceId, LogonDetail logonDetail, string[] traceData);

        [OperationContract()]
        string StartTrace(LogonDetail logonDetail, string description, TraceConstraints constraints);

        [OperationContract()]
        void StopTrace(LogonDetail logonDetail, Guid traceId);

        [OperationContract()]
        string ReStartTrace(LogonDetail logonDetail, Guid traceId);

    }
}
