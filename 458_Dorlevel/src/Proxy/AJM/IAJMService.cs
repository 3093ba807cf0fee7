/*
 * Declares the WCF contract for scheduling jobs. The four Delegate operations take a BLL name,
 * input data and a once, daily, weekly or monthly recurrence, and return an AJMStatus with the job
 * id in a nullable out parameter. The other operations act on existing jobs by id, in batches or
 * one at a time. The contract also inherits IRCService's Start, Stop, Pause and Resume operations.
 */
#region Using directives

using System;
using System.ServiceModel;

using Dorlevel.Core;
using Dorlevel.Core.Data;
using Dorlevel.Database;
using Dorlevel.WCF;
using Dorlevel.Proxy.Common;
using Dorlevel.Database.DAL;

#endregion

namespace Dorlevel.Proxy.AJM
{
    #region IAJMService 

    /// <summary>
    /// ServiceKnownType names a static method, GetKnownTypes on KnownTypeHelper, that WCF calls to
    /// list the extra types the serializer may meet in these messages.
    /// </summary>
    [ServiceContract(Namespace = RCConstants.RC_SERVICE_NAMESPACE, Name = "AJMService")]
    [AllowNonSerializableTypes]
    [ServiceKnownType("GetKnownTypes", typeof(KnownTypeHelper))]
    public interface IAJMService : IRCService
    {
        #region Contracts 


        [OperationContract()]
        AJMStatus DelegateJOBOnce(LogonDetail logonDetail,
                                  string BLLName,
                                  NECOInputData inputData,
                                  AJMRecurOnce recurOnce,
                                  out Nullable<int> jobID);

        [OperationContract()]
        AJMStatus DelegateJOBDaily(LogonDetail logonDetail,
                                  string BLLName,
                                  NECOInputData inputData,
                                  AJMRecurDaily recurDaily,
                                  out Nullable<int> jobID);

        [OperationContract()]
        AJMStatus DelegateJOBWeekly(LogonDetail logonDetail,
                                  string BLLName,
                                  NECOInputData inputData,
                                  AJMRecurWeekly recurWeekly,
                                  out Nullable<int> jobID);

        [OperationContract()]
        AJMStatus DelegateJOBMonthly(LogonDetail logonDetail,
                                  string BLLName,
                                  NECOInputData inputData,
                                  AJMRecurMonthly recurMonthly,
                                  out Nullable<int> jobID);
        [OperationContract()]
        AJMStatus DeleteJOBs(LogonDetail logonDetail, int[] jobIDs);

        [OperationContract()]
        AJMStatus StopJOBs(LogonDetail logonDetail, int[] jobIDs);

        [OperationContract()]
        AJMStatus PrepareJOBs(LogonDetail logonDetail, int[] jobIDs);

        [OperationContract()]
        AJMStatus RestartJOB(LogonDetail logonDetail, int jobID);

        #endregion
    }

    #endregion
}
