/*
 * Entry point of the WCF job-management service. Each scheduling call wraps its recurrence
 * argument in the matching schedule-info object and forwards it, together with the logon details,
 * BLL name and input data, to the static AJMThreadStatic layer. Delete, stop, prepare and restart
 * calls are passed straight through. The four lifecycle members of the second contract are not
 * supported and throw.
 */
using System;
using Dorlevel.WCF;
using System.ServiceModel;
using Dorlevel.Diagnostics;
using TALNEVIALib;
using Dorlevel.Core;
using Dorlevel.Core.Data;
using Dorlevel.Workflow;
using Dorlevel.Data;
using System.Runtime.Serialization;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Proxy.AJM;

namespace ElroVo
{   
    /// <summary>
    /// One instance serves every call, and ConcurrencyMode.Multiple lets calls run at the same
    /// time, so everything this class forwards to must handle concurrent callers. The class has no
    /// fields of its own, and exception details are included in the faults sent to clients.
    /// </summary>
    [ServiceBehavior(IncludeExceptionDetailInFaults = true, ConcurrencyMode = ConcurrencyMode.Multiple, InstanceContextMode = InstanceContextMode.Single)]
    [KnownType("KnownTypes")]  
    public sealed class AJMServiceImplementation: BaseService, IAJMService, Dorlevel.Proxy.Common.IRCService
    {
        #region IAJMService Members

        #region IRCService Members

        /// <summary>
        /// Lifecycle control is not offered over this contract. Start, Stop, Pause and Resume all
        /// throw NotSupportedException, so a client that calls any of them gets a fault back.
        /// </summary>
        public void Start()
        {
            throw new NotSupportedException();
        }

        public void Stop()
        {
            throw new NotSupportedException();
        }

        public void Pause()
        {
            throw new NotSupportedException();
        }

        public void Resume()
        {
            throw new NotSupportedException();
        }

        #endregion

        /// <summary>
        /// The one-off, daily, weekly and monthly variants differ only in the schedule-info type
        /// built from the recurrence argument. All four end in the same
        /// AJMThreadStatic.DelegateJOB, whose status and jobID are returned unchanged.
        /// </summary>
        public AJMStatus DelegateJOBOnce(LogonDetail logonDetail, string BLLName, NECOInputData inputData, AJMRecurOnce recurOnce, out Int32? jobID)
        {
            AJMScheduleInfoOnce fSchInfo = new AJMScheduleInfoOnce(recurOnce);
            return AJMThreadStatic.DelegateJOB(logonDetail, BLLName, inputData, fSchInfo, out jobID);
        }

        public AJMStatus DelegateJOBDaily(LogonDetail logonDetail, string BLLName, NECOInputData inputData, AJMRecurDaily recurDaily, out Int32? jobID)
        {
            AJMScheduleInfoDaily fSchInfo = new AJMScheduleInfoDaily(recurDaily);
            return AJMThreadStatic.DelegateJOB(logonDetail, BLLName, inputData, fSchInfo, out jobID);
        }

        public AJMStatus DelegateJOBWeekly(LogonDetail logonDetail, string BLLName, NECOInputData inputData, AJMRecurWeekly recurWeekly, out Int32? jobID)
        {
            AJMScheduleInfoWeekly fSchInfo = new AJMScheduleInfoWeekly(recurWeekly);            
            return AJMThreadStatic.DelegateJOB(logonDetail, BLLName, inputData, fSchInfo, out jobID);
        }

        public AJMStatus DelegateJOBMonthly(LogonDetail logonDetail, string BLLName, NECOInputData inputData, AJMRecurMonthly recurMonthly, out Int32? jobID)
        {
            AJMScheduleInfoMonthly fSchInfo = new AJMScheduleInfoMonthly(recurMonthly);
            return AJMThreadStatic.DelegateJOB(logonDetail, BLLName, inputData, fSchInfo, out jobID);
        }

        /// <summary>
        /// The job-control calls all follow one pattern: the static layer answers asERROR when no
        /// producer is assigned, and otherwise returns the producer's status.
        /// </summary>
        public AJMStatus DeleteJOBs(LogonDetail logonDetail, Int32[] jobIDs)
        {
            return AJMThreadStatic.DeleteJOBs(logonDetail, jobIDs);
        }

        public AJMStatus StopJOBs(LogonDetail logonDetail, Int32[] jobIDs)
        {
            return AJMThreadStatic.StopJOBs(logonDetail, jobIDs);
        }

        public AJMStatus PrepareJOBs(LogonDetail logonDetail, Int32[] jobIDs)
        {
            return AJMThreadStatic.PrepareJOBs(logonDetail, jobIDs);
        }

        public AJMStatus RestartJOB(LogonDetail logonDetail, Int32 jobID)
        {
            return AJMThreadStatic.RestartJOB(logonDetail, jobID);
        }
        #endregion   
    }
}
