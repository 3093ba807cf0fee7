/*
 * Keeps an in-memory pool of scheduled jobs as a master table, whose schema comes from the data
 * module's GetMetaDataTable, and a detail table with one row per scheduled run, linked by JOBID,
 * and writes selected job state back to the database. Jobs enter through FillJobsIntoDataPool or
 * PushJOBIntoDT, which expand each job's schedule into numbered detail rows. Callers then pick due
 * rows with FilterByExecDates, narrow them with FilterByPreExecution, record outcomes, and persist
 * them with FlushJobExecutionToDB. Per sub-job outcome lives on the master row as pipe-terminated
 * ID lists in JOBSEXECUTED and JOBSFAILED. PoolLocker guards the cached tables and DMLocker wraps
 * data-module calls; where both are held, DMLocker is taken first.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dorlevel.Database.DAL;
using Dorlevel.Packages.Globals;
using Dorlevel.Database;
using Dorlevel.Core;
using Dorlevel.DM.AJM;

namespace TALNEVIALib
{
    public class AJMDataPoolManager
    {
        /// <summary>
        /// Held around calls into the data module. When a method needs both locks, this one is
        /// taken before PoolLocker, which keeps the nesting order the same everywhere.
        /// </summary>
        object DMLocker = new object();
        /// <summary>
        /// Guards every read and write of the two cached tables, since DataTable is not safe for
        /// concurrent writes. Monitor locks are reentrant, so nested calls that take it again, such
        /// as JobSubIDList inside FailUnExecutedJobs, do not block.
        /// </summary>
        object PoolLocker = new object();
        RCAJMPOOLDM RCAJMPOOLDM;

        public AJMDataPoolManager()
        {
            // The data module must exist before CreateDataPool, because the master table's schema
            // is obtained from it.
            RCAJMPOOLDM = (RCAJMPOOLDM)TypeCaching.CreateInstance("Dorlevel.DM.AJM.RCAJMPOOLDM,RCBusiness");
            CreateDataPool();
        }

        private DataSet fDataPool;
        private DataTable fDataPoolMain;
        private DataTable fDataPoolDetail;

        private void CreateDataPool()
        {
            fDataPool = new DataSet();

            fDataPoolMain = RCAJMPOOLDM.GetMetaDataTable();
            fDataPool.Tables.Add(fDataPoolMain);

            fDataPoolDetail = new DataTable();
            fDataPoolDetail.Locale = System.Globalization.CultureInfo.InvariantCulture;
            // JOBID and JOBSUBID form the detail key. Setting PrimaryKey makes both non-null and
            // unique, so Rows.Find works in UpdateDetailRow, and adding a second row with the same
            // pair throws a ConstraintException.
            fDataPoolDetail.Columns.Add("JOBID", typeof(int)).AllowDBNull = false;
            fDataPoolDetail.Columns.Add("JOBSUBID", typeof(int));
            DataColumn[] primaryKey = { fDataPoolDetail.Columns[0], fDataPoolDetail.Columns[1] };
            // Run times are stored as OLE Automation date doubles so that FilterByExecDates can
            // compare them as numbers in a Select expression.
            fDataPoolDetail.Columns.Add("EXECDATETIME", typeof(double));
            fDataPoolDetail.Columns.Add("LOCKED", typeof(bool));
            fDataPoolDetail.Columns.Add("SJCOMPLETED", typeof(bool));

            fDataPoolDetail.PrimaryKey = primaryKey;
            fDataPool.Tables.Add(fDataPoolDetail);

            // Creating the relation adds a unique constraint on the master JOBID and a foreign key
            // on the detail JOBID, so a detail row is rejected unless its master row is already
            // present. It is the dataset's only relation, which is why Relations[0] is used
            // elsewhere.
            fDataPool.Relations.Add(fDataPoolMain.Columns["JOBID"], fDataPoolDetail.Columns["JOBID"]);
        }

        /// <summary>
        /// Returns the whole-token position of the ID in a list such as "3|5|", which splits into
        /// "3", "5" and "". Looking up 5 gives 1, while looking up 1 in "12|" gives -1. An empty or
        /// DBNull-derived "" also gives -1.
        /// </summary>
        private int GetSubJobListID(string joblist, int subJobIdToCheck)
        {
            List<string> allexecjobs = new List<string>(joblist.Split('|'));
            return allexecjobs.IndexOf(subJobIdToCheck.ToString());
        }

        /// <summary>
        /// Removes only the first whole-token match and rebuilds the list in the same trailing-pipe
        /// form. For example, "3|5|7|" without 5 becomes "3|7|", and "5|" without 5 becomes
        /// String.Empty. If the ID is absent, the input is returned unchanged.
        /// </summary>
        private string RemoveFromList(string joblist, int subJobIdToRemove)
        {
            string retlist = joblist;
            List<string> allexecjobs = new List<string>(joblist.Split('|'));
            int result = allexecjobs.IndexOf(subJobIdToRemove.ToString());
            if (result > -1)
            {
                allexecjobs.RemoveAt(result);
                // Drops the empty token left by the trailing pipe so the rejoin does not produce
                // "||".
                allexecjobs.RemoveAll(IsEmpty);
                retlist = allexecjobs.Count > 0 ? String.Join('|'.ToString(), allexecjobs.ToArray()) + '|' : String.Empty;
            }
            return retlist;
        }

        private static bool IsEmpty(string s)
        {
            return s == String.Empty;
        }


        private DataRow ParentRow(DataRow Row)
        {
            return Row.GetParentRow(fDataPool.Relations[0]);
        }

        /// <summary>
        /// Rows.Find needs a primary key on fDataPoolMain, so this relies on the metadata table
        /// keying on JOBID alone. If the job is not cached, nothing is written.
        /// </summary>
        private void UpdateMasterRow(int jobID, string columnName, object value)
        {
            object[] PKs = { jobID };
            DataRow DR = fDataPoolMain.Rows.Find(PKs);
            if (RCCoreLib.Assigned(DR))
            {
                DR[columnName] = value;
            }
        }

        /// <summary>
        /// If no detail row matches the key pair, nothing is written.
        /// </summary>
        private void UpdateDetailRow(int jobID, int jobSUBID, string columnName, object value)
        {
            object[] PKs = { jobID, jobSUBID };
            DataRow DR = fDataPoolDetail.Rows.Find(PKs);
            if (RCCoreLib.Assigned(DR))
            {
                DR[columnName] = value;
            }
        }

        private void RemoveRows(DataTable DT, string filter)
        {
            // Select returns a separate array, so removing rows while looping over it does not
            // alter the collection being enumerated.
            DataRow[] foundRows = DT.Select(filter);
            foreach (DataRow DR in foundRows)
            {
                DT.Rows.Remove(DR);
            }
        }

        private string JobIDCriteria(int jobID)
        {
            // Produces text such as "(JOBID = 42)". The same string serves as a DataTable.Select
            // filter and as an SQL WHERE clause.
            return "(" + "JOBID" + " = " + jobID.ToString() + ")";
        }

        private void RemoveJobFromDT(int JobID)
        {
            string filter = JobIDCriteria(JobID);
            // Detail rows go before the master row so that no detail row is ever left without its
            // parent.
            RemoveRows(fDataPoolDetail, filter);
            RemoveRows(fDataPoolMain, filter);
        }

        private void FlushCell(int jobID, string colName, object value)
        {
            Hashtable ht = new Hashtable();
            ht.Add(colName, value);
            FlushCells(jobID, ht);
        }

        /// <summary>
        /// Builds a query selecting the job's row in the data module's table and passes it to
        /// UpdateData along with the column-to-value map. The only shown caller holds DMLocker.
        /// </summary>
        private void FlushCells(int jobID, Hashtable ColValues)
        {
            string sqltxt = "Select * from " + RCAJMPOOLDM.TableName() + " where " + JobIDCriteria(jobID);
            RCAJMPOOLDM.UpdateData(sqltxt, ColValues);
        }

        private object ReadDetailRowCell(int jobID, int jobSubID, string colName)
        {
            string filter = JobIDCriteria(jobID) + " and (" + "JOBSUBID" + " = " + jobSubID.ToString() + ")";
            DataRow[] foundRow = fDataPoolDetail.Select(filter);
            // Indexing [0] throws IndexOutOfRangeException when the sub-job is not cached.
            return foundRow[0][colName];
        }

        private object ReadMasterRowCell(int jobID, string colName)
        {
            string filter = JobIDCriteria(jobID);
            DataRow[] foundRow = fDataPoolMain.Select(filter);
            // Indexing [0] throws IndexOutOfRangeException when the job is not cached, and every
            // public reader built on this method inherits that behaviour.
            return foundRow[0][colName];
        }

        private DataRow[] ReadDataFromDT(DataTable DT, string filter)
        {
            return DT.Select(filter);
        }

        private bool RowExists(DataTable DT, string filter)
        {
            DataRow[] foundrows = ReadDataFromDT(DT, filter);
            return RCCoreLib.Assigned(foundrows) && foundrows.Length > 0;
        }

        private bool CheckJobExecution(int jobID, int jobSubID, bool ReadforFailure)
        {
            string colName = "JOBSEXECUTED";
            // ReadforFailure selects the list to search; a DBNull cell converts to "" and reports
            // the ID as absent.
            if (ReadforFailure)
                colName = "JOBSFAILED";

            string AllExecJobList = ReadMasterRowCell(jobID, colName).ToString();
            return (GetSubJobListID(AllExecJobList, jobSubID) > -1);
        }

        private void IntUpdateJobExecution(int jobID, int jobSubID, bool UpdateforFailure)
        {
            // The sub-job ID is appended to the target list and then taken out of the opposite
            // list, so afterwards it appears in at most one of them. For example, with executed ""
            // and failed "2|", recording success for 2 gives executed "2|" and failed "". The
            // caller must hold PoolLocker.
            string colName = "JOBSEXECUTED";
            string NcolName = "JOBSFAILED";
            if (UpdateforFailure)
            {
                colName = "JOBSFAILED";
                NcolName = "JOBSEXECUTED";
            }

            string subID = jobSubID.ToString() + '|';
            string cellData = ReadMasterRowCell(jobID, colName).ToString();
            if (GetSubJobListID(cellData, jobSubID) == -1)//check if item not in jobsexecuted list
            {
                cellData += subID;
                UpdateMasterRow(jobID, colName, cellData);
            }

            cellData = ReadMasterRowCell(jobID, NcolName).ToString();
            // This substring test can also match a longer ID, such as "12|" when looking for "2|".
            // RemoveFromList matches whole tokens, so such a list is written back unchanged.
            if (cellData.Contains(subID))  //if it is in jobsfailed remove from there
            {
                cellData = RemoveFromList(cellData, jobSubID);
                UpdateMasterRow(jobID, NcolName, cellData);
            }
        }

        private void IntDeleteJobFromDB(int jobID)
        {
            // The database row is deleted before the cached rows. Callers hold DMLocker, and
            // PoolLocker is taken here, or re-entered when ClearCompletedJobs already holds it.
            RCAJMPOOLDM.DeleteJob(jobID);
            lock (PoolLocker)
            {
                RemoveJobFromDT(jobID);
            }
        }

        public void ClearCacheData()
        {
            lock (PoolLocker)
            {
                // Detail rows are cleared before master rows so the foreign key from detail to
                // master is never violated.
                fDataPoolDetail.Clear();
                fDataPoolMain.Clear();
            }
        }

        public int AddNewJOB(LogonDetail logonDetail, string BLLName, NECOInputData inputData, AJMScheduleInfo ScheduleInfo, out string Error)
        {
            // Serialization happens before the try block, so an exception from it, or a null
            // ScheduleInfo, propagates to the caller instead of being placed in Error. On a
            // posting failure the method returns 0 with Error set. It only writes to the database;
            // the cached pool is not changed here.
            Error = "";
            //Populate critical values
            var daterange_start = ScheduleInfo.RecurInfo.StartDateTime;

            string contractdata;
            contractdata = AJMStaticMethods.SerializeContract(logonDetail, typeof(LogonDetail));
            
            string addnlinfo = String.Empty;
            if (RCCoreLib.Assigned(inputData))
            {
                addnlinfo = inputData.Serialize();
            }

            string recurdata;
            recurdata = AJMStaticMethods.SerializeContract(ScheduleInfo.RecurInfo, AJMStaticMethods.toRecurInfo(ScheduleInfo.ScheduleType));
            AJMStaticMethods.AddTrace("New job params ready for post");
            lock (DMLocker)
            {
                int jobid = 0;
                try
                {
                    // .Value throws InvalidOperationException when ExpireDateTime has no value. That
                    // happens inside the try, so it is turned into Error.
                    var daterange_end = ScheduleInfo.RecurInfo.ExtendedSettings.ExpireDateTime.Value;
                    // Start time used only to report how long the post took in the trace.
                    DateTime dt2 = DateTime.Now;
                    AJMStaticMethods.AddTrace("Posting data");
                    jobid = RCAJMPOOLDM.AddData(logonDetail, BLLName, ScheduleInfo.ScheduleType, daterange_start, daterange_end, contractdata, addnlinfo, recurdata);
                    AJMStaticMethods.AddTrace(string.Format("Data post success @{0} secs.", DateTime.Now.Subtract(dt2).TotalSeconds));
                }
                catch (Exception e)
                {
                    AJMStaticMethods.AddTrace("Data post error");
                    Error = e.Message;
                    jobid = 0;
                }
                return jobid;
            }
        }

        public DataTable ReadDataBySessionGlobal(RCOnePackage item, string sql)
        {
            DataTable dt;
            lock (DMLocker)
            {
                dt = RCAJMPOOLDM.ReadDataBySessionGlobal(item, sql);
            }
            return dt;
        }

        //Fill technique of master-detail cells
        public Hashtable FullRowValues(DataRow DR)
        {
            // Values from the parent master row are collected first and then handed back to
            // ToHashTable together with the detail row, so both rows end up in one table. When the
            // row has no parent, ToHashTable receives null.
            lock (PoolLocker)
            {
                Hashtable ht = null;
                DataRow parentDR = DR.GetParentRow(fDataPool.Relations[0]);
                if (RCCoreLib.Assigned(parentDR))
                {
                    ht = AJMStaticMethods.ToHashTable(parentDR, null);
                }
                ht = AJMStaticMethods.ToHashTable(DR, ht);
                return ht;
            }
        }

        public DataRow[] FilterByExecDates(DateTime ENDRange)
        {
            lock (PoolLocker)
            {
                // The "en" culture keeps a point as the decimal separator, which the DataTable
                // expression parser requires for numeric literals. The filter returns unlocked
                // rows due at or before ENDRange. The returned rows are live cache rows that are
                // read after the lock is released.
                IFormatProvider provider = System.Globalization.CultureInfo.CreateSpecificCulture("en");
                string sENDrange = ENDRange.ToOADate().ToString(provider);
                string filter = "(" + " (" + "EXECDATETIME" + " <= " + sENDrange + ")" + " and" + " (" + "LOCKED" + "= false) " + ")";
                return fDataPoolDetail.Select(filter);
            }
        }

        public DataRow[] FilterByPreExecution(DataRow[] DRs, bool allowExecFailedJobs)
        {
            lock (PoolLocker)
            {
                // A row is kept when its job is not COMPLETED and its sub-job is in neither list.
                // When allowExecFailedJobs is true, a row is also kept if its sub-job is in
                // JOBSFAILED, even if it also appears in JOBSEXECUTED. A sub-job found only in
                // JOBSEXECUTED is always dropped.
                var massagerList = new List<DataRow>();
                foreach (DataRow DR in DRs)
                {
                    int jobsubid = Convert.ToInt32(DR["JOBSUBID"]);

                    //if the job completed flag is activated, then skip it!
                    bool isCompleted = Convert.ToBoolean(ParentRow(DR)["COMPLETED"]);
                    if (!isCompleted)
                    {
                        bool isExecuted = (GetSubJobListID(ParentRow(DR)["JOBSEXECUTED"].ToString(), jobsubid) > -1);
                        bool isFailed = (GetSubJobListID(ParentRow(DR)["JOBSFAILED"].ToString(), jobsubid) > -1);

                        // True when the sub-job appears in either list.
                        bool ExecutableVar = (isExecuted ? true : isFailed);
                        if (!ExecutableVar || ((allowExecFailedJobs) && isFailed != false))
                        {
                            massagerList.Add(DR);
                        }
                    }
                }
                return massagerList.ToArray();
            }
        }

        public void UpdateJobExecution(int jobID, int jobSubID, bool UpdateforFailure)
        {
            lock (PoolLocker)
            {
                IntUpdateJobExecution(jobID, jobSubID, UpdateforFailure);
            }
        }

        public void UpdateJobValue(int jobID, string columnName, object value)
        {
            lock (PoolLocker)
            {
                UpdateMasterRow(jobID, columnName, value);
            }
        }

        public void UpdateSubJobValue(int jobID, int jobSUBID, string columnName, object value)
        {
            lock (PoolLocker)
            {
                UpdateDetailRow(jobID, jobSUBID, columnName, value);
            }
        }

        public void FailUnExecutedJobs(int jobID)
        {
            lock (PoolLocker)
            {
                // Every cached sub-job that is neither executed nor failed is added to JOBSFAILED.
                // Sub-jobs that are already in either list are left as they are.
                int[] list = JobSubIDList(jobID);
                foreach (int item in list)
                {
                    bool exec = CheckJobExecution(jobID, item, false);
                    bool fail = CheckJobExecution(jobID, item, true);
                    if (!exec && !fail)
                    {
                        IntUpdateJobExecution(jobID, item, true);
                    }
                }
            }
        }

        public void CheckJobForFinalization(int jobID)
        {
            lock (PoolLocker)
            {
                // The COMPLETED flag is set to 1 only when every cached detail row of the job has
                // SJCOMPLETED true. For example, with 3 rows of which 2 are complete, the counts 2
                // and 3 differ and nothing changes. A job with no detail rows is left untouched,
                // and the flag is never reset to 0 here.
                string filter = JobIDCriteria(jobID);
                DataRow[] allDetailsRows = fDataPoolDetail.Select(filter);
                if (allDetailsRows.Length == 0) return;

                filter += " and (" + "SJCOMPLETED" + " = true)";
                bool result = (fDataPoolDetail.Select(filter).Length == allDetailsRows.Length);
                if (result)
                {
                    UpdateMasterRow(jobID, "COMPLETED", 1);
                }
            }
        }

        public void FlushJobExecutionToDB(int jobID)
        {
            // The three values are copied under PoolLocker, which is then released before the
            // database write. This way the cache is not held locked while waiting on DMLocker. If
            // the job is not cached, the method returns without writing.
            Hashtable dicUpdateValues = new Hashtable();
            lock (PoolLocker)
            {
                if (!RowExists(fDataPoolMain, JobIDCriteria(jobID))) return;

                dicUpdateValues.Add("JOBSEXECUTED", ReadMasterRowCell(jobID, "JOBSEXECUTED"));
                dicUpdateValues.Add("JOBSFAILED", ReadMasterRowCell(jobID, "JOBSFAILED"));
                dicUpdateValues.Add("COMPLETED", ReadMasterRowCell(jobID, "COMPLETED"));
            }
            lock (DMLocker)
            {
                FlushCells(jobID, dicUpdateValues);
            }
        }

        public void DeleteJobFromDB(int jobID)
        {
            lock (DMLocker)
            {
                IntDeleteJobFromDB(jobID);
            }
        }

        public DataRow ReadJobRowFromDB(LogonDetail logonDetail, int jobID)
        {
            lock (DMLocker)
            {
                // Returns the first matching database row, or null when there is none.
                string sqltxt = "Select * from " + fDataPoolMain.TableName + " where " + JobIDCriteria(jobID);
                DataTable dt = RCAJMPOOLDM.ReadData(logonDetail, sqltxt);
                if (dt.Rows.Count > 0) return dt.Rows[0];
                return null;
            }
        }

        public int[] JobSubIDList(int jobID)
        {
            // The IDs are copied under the lock and returned as a separate array, so callers can
            // loop over them without holding PoolLocker.
            List<int> subItems = new List<int>();
            lock (PoolLocker)
            {
                string filter = JobIDCriteria(jobID);
                DataRow[] foundRows = ReadDataFromDT(fDataPoolDetail, filter);
                foreach (DataRow item in foundRows)
                {
                    subItems.Add(Convert.ToInt32(item["JOBSUBID"]));
                }
            }
            return subItems.ToArray();
        }

        public void PushJOBIntoDT(DataRow MainDR, AJMScheduleInfo ScheduleInfo)
        {
            lock (PoolLocker)
            {
                // The master row is imported before its detail rows to satisfy the foreign key.
                // Detail sub-IDs run 0, 1, 2 and so on in SelectedDayList order, so three dates
                // give IDs 0, 1 and 2. SelectedDayList must already be calculated, because an
                // empty list adds the job with no runs.
                fDataPoolMain.ImportRow(MainDR);
                int lastsubjobid = 0;
                DataRow DetailDR;
                foreach (DateTime scheduleDate in ScheduleInfo.SelectedDayList)
                {
                    DetailDR = fDataPoolDetail.NewRow();
                    DetailDR["JOBID"] = MainDR["JOBID"];
                    DetailDR["JOBSUBID"] = lastsubjobid++;
                    DetailDR["EXECDATETIME"] = scheduleDate.ToOADate();
                    DetailDR["LOCKED"] = false;
                    DetailDR["SJCOMPLETED"] = false;
                    fDataPoolDetail.Rows.Add(DetailDR);
                }
            }
        }

        public void FillJobsIntoDataPool(RCOnePackage item)
        {
            // Each pool row's schedule is rebuilt from SCHEDULETYPE and RECURRENCEINFO, and its
            // run times are computed before the row is pushed. Existing cache contents are not
            // cleared first; ClearCacheData does that.
            DataTable pooldata = ReadDataBySessionGlobal(item, "Select * from RCAJMPOOL");

            if (RCCoreLib.NotAssigned(pooldata)) return;

            foreach (DataRow DR in pooldata.Rows)
            {
                AJMScheduleInfo scheduleInfo = AJMStaticMethods.BuildScheduleInfo(Convert.ToByte(DR["SCHEDULETYPE"]), DR["RECURRENCEINFO"].ToString());
                scheduleInfo.CalculateSelectedDays();
                PushJOBIntoDT(DR, scheduleInfo);
            }
        }

        public bool JobCompleted(int jobID)
        {
            bool retValue;
            lock (PoolLocker)
            {
                // Compares COMPLETED numerically against 1, the value CheckJobForFinalization
                // writes.
                retValue = (Convert.ToInt32(ReadMasterRowCell(jobID, "COMPLETED")) == 1);
            }
            return retValue;
        }

        public bool SubJobCompleted(int jobID, int jobSubID)
        {
            bool retValue;
            lock (PoolLocker)
            {
                retValue = Convert.ToBoolean(ReadDetailRowCell(jobID, jobSubID, "SJCOMPLETED"));
            }
            return retValue;
        }

        public bool DataExists()
        {
            bool retValue;
            lock (PoolLocker)
            {
                // Counts detail rows only, so a cached job with no scheduled runs does not count
                // as data.
                retValue = (fDataPoolDetail.Rows.Count > 0);
            }
            return retValue;
        }

        public void ClearCompletedJobs()
        {
            // The locks are taken in the same DMLocker-then-PoolLocker order as DeleteJobFromDB.
            // Because Select returns a snapshot, deleting each completed job inside the loop does
            // not disturb the iteration.
            lock (DMLocker)
            lock (PoolLocker)
            {
                string filter = "(" + "COMPLETED" + "= 1" + ")";
                DataRow[] foundRows = ReadDataFromDT(fDataPoolMain, filter);
                foreach (DataRow item in foundRows)
                {
                    IntDeleteJobFromDB(Convert.ToInt32(item["JOBID"]));
                }
            }
        }
    }
}
