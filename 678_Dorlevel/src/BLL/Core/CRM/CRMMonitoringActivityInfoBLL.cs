/*
 * Counts a CRM user group's activities with status "A" in a date window and stores the count on
 * the IDOfActivityInfo object it fills. Each public method builds one IDOfActivityInfo and lets
 * CRMUsersBLL fill it, either for the current user or for given user codes. It then hands the
 * object to the private data manager, which reads its CRMSubUsers and HideGroupRecords, runs a
 * parameterized COUNT over CRMSATAKT and writes OpenActivity back. GetDefaultActivityInfo takes
 * its window from CRMMonitoringBLL as period 1 of the current year; GetActivityInfo takes the
 * caller's dates. The user fill has to run before the count, since the query is built from the
 * users on the object.
 */
namespace Dorlevel.BLL.Core.CRM
{
    public class CRMMonitoringActivityInfoBLL : Dorlevel.NECO.DRAVEVIA
    {
        #region CRMMonitoringActivityDM Inner Class

        private class CRMMonitoringActivityDM : Dorlevel.Database.DAL.NECOBasicDM
        {
            #region Public Methods

            /// <summary>
            /// Builds the SQL as text with named placeholders and a matching parameter list, so
            /// every value, including each user code, reaches the database as a parameter. Both
            /// window bounds are inclusive, and Type is the fixed status value compared with DURUM.
            /// </summary>
            public void GetActivitySumValues(Dorlevel.DAL.Core.CRM.IDOfActivityInfo CrmActivityID, System.DateTime StartDate, System.DateTime EndDate, bool HideGroupRecords)
            {

                string Type = "A";
                int NumOfOpenActivity = 0;
                System.Text.StringBuilder sb = new System.Text.StringBuilder("");

                sb.AppendLine("SELECT COUNT(*) OPENACTIVITY FROM CRMSATAKT  ");
                sb.AppendLine(" WHERE AKTTARIH >= " + Dorlevel.Database.RCDBCoreLib.GetParam("StartDate") + " AND AKTTARIH <= " + Dorlevel.Database.RCDBCoreLib.GetParam("EndDate"));
                sb.AppendLine(" AND DURUM = " + Dorlevel.Database.RCDBCoreLib.GetParam("Status"));

                sb.AppendLine(" AND CRMKULKOD IN ");
                sb.AppendLine(" ( ");

                // Writes one placeholder per sub user, made by appending the index to
                // GetParam("USER"), with commas between them; three users give placeholders for
                // USER0, USER1 and USER2. The parameter loop below must produce the same names in
                // the same count. With no sub users the IN list is written with nothing between
                // its brackets.
                for (NumOfOpenActivity = 0; NumOfOpenActivity < CrmActivityID.CRMSubUsers.Length; NumOfOpenActivity++)
                {
                    sb.AppendLine(Dorlevel.Database.RCDBCoreLib.GetParam("USER") + NumOfOpenActivity.ToString() + " ");

                    if (NumOfOpenActivity < CrmActivityID.CRMSubUsers.Length - 1)
                    {
                        sb.AppendLine(", ");
                    }
                }

                sb.AppendLine(") ");

                // When set, rows whose GIZLI column is 'E' are left out of the count.
                if (HideGroupRecords)
                {
                    sb.AppendLine("AND GIZLI <> 'E'");
                }

                System.Collections.Generic.List<Dorlevel.Database.DAL.BasicDBParameter> dbParams = new System.Collections.Generic.List<Dorlevel.Database.DAL.BasicDBParameter>();
                dbParams.Add(new Dorlevel.Database.DAL.BasicDBParameter { Name = "StartDate", Value = StartDate, NativeType = typeof(System.DateTime) });
                dbParams.Add(new Dorlevel.Database.DAL.BasicDBParameter { Name = "EndDate", Value = EndDate, NativeType = typeof(System.DateTime) });
                dbParams.Add(new Dorlevel.Database.DAL.BasicDBParameter { Name = "Status", Value = Type, NativeType = typeof(string) });

                // Adds USER0, USER1 and so on in the same order as the placeholders, each bound to
                // the sub user at that index.
                for (NumOfOpenActivity = 0; NumOfOpenActivity < CrmActivityID.CRMSubUsers.Length; NumOfOpenActivity++)
                {
                    dbParams.Add(new Dorlevel.Database.DAL.BasicDBParameter { Name = "USER" + NumOfOpenActivity.ToString(), Value = CrmActivityID.CRMSubUsers[NumOfOpenActivity], NativeType = typeof(string) });
                }

                // COUNT(*) yields exactly one row, which ConvertDataTable2InputData reads.
                System.Data.DataTable DTable = Fill(sb.ToString(), dbParams.ToArray());
                ConvertDataTable2InputData(CrmActivityID, DTable);
            }

            #endregion

            #region Private Methods

            private void ConvertDataTable2InputData(Dorlevel.DAL.Core.CRM.IDOfActivityInfo CrmActivityID, System.Data.DataTable DTable)
            {

                // Takes the single result row and stores its OPENACTIVITY count on the passed
                // object; nothing is returned, so the result lives only on that object.
                System.Data.DataRow dr = DTable.Rows[0];
                CrmActivityID.OpenActivity = System.Convert.ToInt32(dr["OPENACTIVITY"]);
            }

            #endregion
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Fills the object with the current user's data first, then counts over period 1 of the
        /// current year. That period runs from January 1, or from the fiscal year start when that
        /// is later, to March 31. GetStartDate and GetEndDate each fetch the CRM parameters on
        /// their own.
        /// </summary>
        public Dorlevel.DAL.Core.CRM.IDOfActivityInfo GetDefaultActivityInfo()
        {
            Dorlevel.DAL.Core.CRM.IDOfActivityInfo DTable = new Dorlevel.DAL.Core.CRM.IDOfActivityInfo();

            using (CRMUsersBLL CRMUsers = new CRMUsersBLL())
            {
                CRMUsers.FillCurrentUserLeadOppInfo(DTable);
            }

            using (CRMMonitoringBLL CRMMonitoringBLL = new CRMMonitoringBLL())
            {
                using (CRMMonitoringActivityDM CRMMonitoringActivityDM = new CRMMonitoringActivityDM())
                {
                    CRMMonitoringActivityDM.GetActivitySumValues(DTable,
                        CRMMonitoringBLL.GetStartDate(Dorlevel.DAL.Core.CRM.MonitoringPeriodType.Period, System.DateTime.Now.Year, 1),
                        CRMMonitoringBLL.GetEndDate(Dorlevel.DAL.Core.CRM.MonitoringPeriodType.Period, System.DateTime.Now.Year, 1), DTable.HideGroupRecords);
                }
            }

            return DTable;
        }

        /// <summary>
        /// Same flow as GetDefaultActivityInfo, but for the given user codes and the caller's
        /// dates, which Convert.ToDateTime passes through unchanged.
        /// </summary>
        public Dorlevel.DAL.Core.CRM.IDOfActivityInfo GetActivityInfo(string[] CRMUserCodes, System.DateTime BeginDate, System.DateTime EnDate)
        {

            Dorlevel.DAL.Core.CRM.IDOfActivityInfo ActivityInfo = new Dorlevel.DAL.Core.CRM.IDOfActivityInfo();

            using (CRMUsersBLL CRMUsers = new CRMUsersBLL())
            {
                CRMUsers.FillUserLeadOppInfo(CRMUserCodes, ActivityInfo);
            }

            System.DateTime BasTar = System.Convert.ToDateTime(BeginDate);
            System.DateTime BitTar = System.Convert.ToDateTime(EnDate);

            using (CRMMonitoringBLL CRMMonitoringBLL = new CRMMonitoringBLL())
            {
                using (CRMMonitoringActivityDM CRMMonitoringActivityDM = new CRMMonitoringActivityDM())
                {

                    CRMMonitoringActivityDM.GetActivitySumValues(ActivityInfo, BasTar, BitTar, ActivityInfo.HideGroupRecords);
                }
            }

            return ActivityInfo;
        }

        #endregion
    }
}
