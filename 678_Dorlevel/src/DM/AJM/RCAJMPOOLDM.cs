/*
 * Stores and maintains rows of the RCAJMPOOL table, where each row is a scheduled job that carries
 * serialized logon details, input data and recurrence info. AddData opens a client database
 * session for the given logon, fills a new record, inserts it and returns the generated JOBID.
 * That JOBID is readable only because the constructor turns on identity reselection. The overloads
 * that take a LogonDetail wrap the session-less read and update methods in such a session, and
 * ReadDataBySessionGlobal first makes the package global before running its query.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;

using Dorlevel.Database;


using Dorlevel.Core;
using Dorlevel.Common;


using Dorlevel.Database.DAL;

using Dorlevel.DAL.Common;

using Dorlevel.Packages.Globals;
using Dorlevel.Core.Data;

namespace Dorlevel.DM.AJM
{

    /// <summary>
    /// AjmPoolDM
    /// </summary>
    [Serializable()]
    public class RCAJMPOOLDM : NECODMRoot<RCAJMPOOL>
    {
        #region public methods

        /// <summary>
        /// AddData depends on this flag, because it reads dal.JOBID straight after Insert to return
        /// the new job's id.
        /// </summary>
        public RCAJMPOOLDM()
            : base()
        {
            //mark the DM to load values of Identity column after Insert database command.
            AutoSelectIdentityValue = true;
        }

        public string TableName()
        {
            return "RCAJMPOOL";
        }

        public DataTable ReadDataBySessionGlobal(RCOnePackage item, string sql)
        {
            RCGlobals.MakeSessionGlobal(item);
            RCAJMPOOL dal = FillBySql(sql);
            if (RCCoreLib.Assigned(dal))
            {
                // A copy is returned, so the caller gets a table separate from the DAL's internal
                // one; null is returned when FillBySql yields no DAL.
                return dal.GetInternalDataTable().Copy();
            }
            return null;
        }

        public DataTable ReadData(string sql)
        {
            RCAJMPOOL dal = FillBySql(sql);
            if (RCCoreLib.Assigned(dal))
            {
                return dal.GetInternalDataTable().Copy();
            }
            return null;
        }

        public DataTable ReadData(LogonDetail logonDetail, string sql)
        {
            DataTable dt;
            // The session stays open only while the query runs; the returned table is a copy, so
            // it stays usable after the session is disposed.
            using (ClientDBSession db = ClientDBSession.CheckClientDBSession(logonDetail, true))
                dt = ReadData(sql);

            return dt;


        }

        public int AddData(LogonDetail logonDetail, string BLLName, AJMScheduleType ScheduleType, DateTime StartDateTime, DateTime ExpireDateTime, string SerializedLogonDetail, string SerializedInputData, string SerializedRecurInfo)
        {
            int jobID;
            using (ClientDBSession db = ClientDBSession.CheckClientDBSession(logonDetail, true))
            {
                RCAJMPOOL dal = NewDal();
                dal.StartNewRecord();

                dal.BLLNAME = BLLName;
                // Convert.ToByte throws OverflowException if the package or schedule type value
                // lies outside 0 to 255.
                dal.LG_PACKAGE = Convert.ToByte(logonDetail.Package);
                dal.LG_USERNAME = logonDetail.UserName;
                dal.LG_USERID = logonDetail.UserId;
                dal.LG_USERGRID = logonDetail.UserGrpId;
                dal.LOGINDETAIL = SerializedLogonDetail;
                dal.INPUTDATA = SerializedInputData;
                dal.RECURRENCEINFO = SerializedRecurInfo;
                dal.SCHEDULETYPE = Convert.ToByte(ScheduleType);
                dal.STARTDATETIME = StartDateTime;
                dal.EXPIREDATETIME = ExpireDateTime;
                // A new job starts with empty executed and failed job lists and COMPLETED set to
                // 0.
                dal.JOBSEXECUTED = String.Empty;
                dal.JOBSFAILED = String.Empty;
                dal.COMPLETED = 0;

                dal.CommitNewRecord();

                Insert(dal);

                jobID = Convert.ToInt32(dal.JOBID);
            }

            return jobID;
        }

        public void UpdateData(string SelectSql, Hashtable values)
        {
            RCAJMPOOL dal = FillBySql(SelectSql);

            // The key enumerator is created once and reset for each row, so every selected row
            // receives the full set of column values; with an empty Hashtable no column is
            // changed, but UpdateMultiple still runs.
            System.Collections.IEnumerator EmunerateKeys = values.Keys.GetEnumerator();
            dal.MoveFirst();
            dal.WhileNotEOF(
                delegate(NECODALRoot dalObject)
                {
                    EmunerateKeys.Reset();
                    while (EmunerateKeys.MoveNext())
                    {
                        // Each key of values is used as a column name, and its value is written to
                        // every selected row.
                        dal[EmunerateKeys.Current.ToString()] = values[EmunerateKeys.Current.ToString()];
                    }
                }
            );

            ((INECOPersistDML)this).UpdateMultiple(new RCAJMPOOL[] { dal });
        }
        
        public void DeleteJob(int jobid)
        {
            using (IDbCommand dbCommand = DBConnection.CreateCommand())
            {

                // The job id is bound as a string parameter named id, not written into the SQL
                // text.
                dbCommand.CommandText = "Delete from " + TableName() + " where jobid = " + RCDBCoreLib.GetParam("id");
                Database.RCCommand.IRCDBCommand com = dbCommand as Database.RCCommand.IRCDBCommand;
                com.AddParameter("id", DBTypeConvert.FromType(typeof(string)), jobid.ToString());

                dbCommand.ExecuteNonQuery();
            }
        }

        public void UpdateData(LogonDetail logonDetail, string SelectSql, Hashtable values)
        {
            using (ClientDBSession db = ClientDBSession.CheckClientDBSession(logonDetail, true))
                UpdateData(SelectSql, values);
        }


        #endregion
    }
}
