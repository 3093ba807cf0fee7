/*
 * Keeps one stored data blob per program, company, branch, report and user. GetReportData reads by
 * those keys from the logon details. InsertReportData deletes any row it finds, by Id, and then
 * inserts a fresh one. DeleteReportData removes a row by primary key.
 */
using System;
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Database.SQLQuery;

namespace Dorlevel.DM.Common
{
    public class RapForDataDM : NECODMRoot<Dorlevel.DAL.Common.RapForDataDAL>
    {
        #region Public Methods

        /// <summary>
        /// ANDs five equality filters: program, database name, package segment value converted to
        /// Int16, report id and user id; Convert.ToInt16 throws when the segment value is not
        /// convertible or lies beyond the Int16 range.
        /// </summary>
        public Dorlevel.DAL.Common.RapForDataDAL GetReportData(LogonDetail logonDetail, int programId, string reportId)
        {
            using (SelectQueryBuilder qb = this.GetNewSelectQueryBuilder(true))
            {
                SQLAndGroup androup = new SQLAndGroup();

                // Program No filtresi 
                androup.Filters.Add(new SQLCondition("PRGNO", SQLOperator.Equal, programId));
                androup.Filters.Add(new SQLCondition("SIRKET", SQLOperator.Equal, logonDetail.DatabaseName));
                androup.Filters.Add(new SQLCondition("SUBE", SQLOperator.Equal, Convert.ToInt16(logonDetail.PackageSegmentValue)));
                androup.Filters.Add(new SQLCondition("RAPNO", SQLOperator.Equal, reportId));
                androup.Filters.Add(new SQLCondition("KULNO", SQLOperator.Equal, logonDetail.UserId));
                qb.AddFilter(androup);

                return this.FillBySelectQueryBuilder(qb);
            }
        }
        #endregion

        public void InsertReportData(Dorlevel.Database.LogonDetail logonDetail, int programId, string reportId, string description, byte[] data)
        {
            Dorlevel.DAL.Common.RapForDataDAL dal = null;

            // Deleting the found row before inserting makes each save replace the earlier one for
            // the same keys.
            dal = GetReportData(logonDetail, programId, reportId);
            if (RCCoreLib.Assigned(dal))
            {
                if (dal.Found)
                    DeleteReportData(dal.Id);
            }

            dal = new Dorlevel.DAL.Common.RapForDataDAL();
            dal.StartNewRecord();
            dal.ProgramId = programId;
            dal.Company = logonDetail.DatabaseName;
            // Stored as a string here, while the read filter compares the branch as an Int16.
            dal.BranchId = logonDetail.PackageSegmentValue.ToString();
            dal.ReportId = reportId;
            dal.UserId = logonDetail.UserId;
            dal.InitialQuery = data;
            // Saved in local time at the moment of insertion.
            dal.Date = System.DateTime.Now;
            dal.Description = description;
            dal.CommitNewRecord();

            this.Insert(dal);
        }

        public void DeleteReportData(int id)
        {
            this.DeleteByPKValues(id);
        }
    }
}
