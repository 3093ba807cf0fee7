/*
 * Declares a WCF contract for managing trace listeners keyed by a Guid: AddListener registers one
 * with logon details and constraints, and the other operations pause, resume or remove it.
 */
#region Using directives

using System;
using System.ServiceModel;
using Dorlevel.Core;
using Dorlevel.DAL.Common.RCP;
using Dorlevel.NECO;
using Dorlevel.Database;
using Dorlevel.RCP;

#endregion

namespace Dorlevel.Proxy.RCP
{
    [ServiceContract(Namespace = RCConstants.RC_SERVICE_NAMESPACE)]
    public interface IRCPClient
    {
        [OperationContract()]
        void AddListener(Guid traceId, LogonDetail logonDetail, TraceConstraints constraint);

        [OperationContract()]
        void RemoveListener(Guid traceId);

        [OperationContract()]
        void Pause(Guid traceId);

        [OperationContract()]
        void Resume(Guid traceId);
    }
}
