/*
 * Defines data managers for trace master records, including a user-aware variant that builds a
 * localized status column and records the start, stop and restart of a trace. InsertRecord creates
 * a NotCompleted record. UpdateRecord marks a record Completed with a stop time. ReUpdateRecord
 * reopens a record with a new start time and a reset stop time. Both update methods load by
 * primary key and do nothing when no record is found. DoBeginSetColumnRTMExpression must run
 * before DoSetColumnRTMExpression, because the latter reads the texts it loads.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Dorlevel.DAL.Common.RCP;
using Dorlevel.NECO;
using Dorlevel.Core;
using Dorlevel.DAL;
using Dorlevel.DAL.Core.Common.RCP;
using Dorlevel.Database.DAL;
using Dorlevel.Database;
using Dorlevel.Database.SQLQuery;

namespace Dorlevel.DM.Core.RCP
{
    public class TblRCPMasDM<gtDAL> : DM.Common.BaseRCPMasDM<gtDAL> where gtDAL : TblRCPMasDAL
    {

    }

    public class RCPMasDM : TblRCPMasDM<RCPMasDAL>
    {
    }


    public class RCPMasWithUserDM<gtDAL> : TblRCPMasDM<gtDAL> where gtDAL : RCPMasWithUserDAL
    {
        public const string ADD_NEW_TRACE = "ShowAddNewTrace";

        public const string VIEW_TRACE_DETAIL = "ShowTraceDetail";

    }

    public class UIRCPMasWithUserDM : RCPMasWithUserDM<UIRCPMasWithUserDAL>
    {
        /// <summary>
        /// Holds the localized status texts loaded in DoBeginSetColumnRTMExpression. Indexes 0 and
        /// 1 follow the order of the resource list built there.
        /// </summary>
        private string[] values;
        protected override void DoBeginSetColumnRTMExpression()
        {
            List<LanguageResource> resList = new List<LanguageResource>();
            resList.Add(new LanguageResource(1262));
            resList.Add(new LanguageResource(1974));
            values = LanguageContext.GetResources(LogonDetail.currentLogonDetail, resList);
        }
        protected override string DoSetColumnRTMExpression(DataColumn dc)
        {
            if (dc.ColumnName.Equals("TraceStatusAsString", StringComparison.InvariantCultureIgnoreCase))
            {
                string[] ifValues = { values[0], values[1] };
                byte[] keys = { (byte)MasterTraceStatus.Completed, (byte)MasterTraceStatus.NotCompleted };
                // Maps STATUS Completed to values[0] and NotCompleted to values[1]. values[0] is
                // also the fallback for any other status.
                return RTMColumnExpressionAttribute.GetKeyValueExpression("STATUS", keys, ifValues, values[0]);
            }
            else
            {
                return base.DoSetColumnRTMExpression(dc);
            }
        }


        /// <summary>
        /// Loads the record whose RECID equals MasID and returns its NameSurname.
        /// </summary>
        public string GetUserNameSurname(Guid MasID)
        {
            using (SelectQueryBuilder sb = GetNewSelectQueryBuilder(false))
            {
                sb.AddFilter(new SQLCondition("RECID", SQLOperator.Equal, MasID));
                UIRCPMasWithUserDAL userMasData = this.FillBySelectQueryBuilder(sb);
                return userMasData.NameSurname;
            }
        }

        public System.Guid InsertRecord(System.Guid recordId, string description, int userId)
        {
            UIRCPMasWithUserDAL dal = new UIRCPMasWithUserDAL();
            // The record is started and committed on the DAL before Insert writes it.
            dal.StartNewRecord();
            dal.RecordId = recordId;
            dal.Description = description;
            dal.UserId = userId;
            // Status is written both as the raw byte and as the enum, so both views agree.
            dal.StatusAsByte = (byte)MasterTraceStatus.NotCompleted; // Started
            dal.StatusEnum = MasterTraceStatus.NotCompleted; // Started
            dal.CommitNewRecord();
            this.Insert(dal);
            return dal.RecordId;
        }

        public void UpdateRecord(System.Guid recordId, System.DateTime stopTime)
        {
            UIRCPMasWithUserDAL dalMas = LoadRCPMasWithUserByRecordId(recordId);
            if (dalMas.Found)
            {
                dalMas.StopTime = stopTime;
                dalMas.StatusAsByte = (byte)MasterTraceStatus.Completed; // Stoped
                dalMas.StatusEnum = MasterTraceStatus.Completed; // Stoped
                this.Update(dalMas);
            }

        }

        public void ReUpdateRecord(System.Guid recordId, System.DateTime restartTime)
        {
            UIRCPMasWithUserDAL dalMas = LoadRCPMasWithUserByRecordId(recordId);
            if (dalMas.Found)
            {
                dalMas.StartTime = restartTime;
                // Resets the stop time to SqlDateTime.MinValue, the lowest value a SQL datetime
                // column holds, which replaces the earlier stop.
                dalMas.StopTime = System.Data.SqlTypes.SqlDateTime.MinValue.Value;
                dalMas.StatusAsByte = (byte)MasterTraceStatus.NotCompleted; // Started
                dalMas.StatusEnum = MasterTraceStatus.NotCompleted; // Started
                this.Update(dalMas);
            }

        }

        /// <summary>
        /// Looks up by primary key, and callers check Found before changing the result.
        /// </summary>
        public UIRCPMasWithUserDAL LoadRCPMasWithUserByRecordId(System.Guid recordId)
        {
            return this.fillByPKValues(recordId);
        }
    }
}
