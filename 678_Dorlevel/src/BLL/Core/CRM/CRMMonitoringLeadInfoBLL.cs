/*
 * Counts open CRMADAYEKR records for a set of CRM users within a date window and returns the count
 * inside an IDOfLeadInfo. Both public methods first let CRMUsersBLL fill the info object. They
 * then pass its sub-user list and hide-group flag to InternalGetLeadInfo, which opens a
 * short-lived LeadInfoDM and runs one COUNT query. GetDefaultLeadInfo picks the current year's
 * range itself and skips the count when there are no sub-users.
 */
using System;
using System.Data;
using System.Text;
using Dorlevel.Core;
using Dorlevel.NECO;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Database.RCCommand;
using Dorlevel.DAL.Common;
using Dorlevel.DAL.Core.CRM;

namespace Dorlevel.BLL.Core.CRM
{
    public class CRMMonitoringLeadInfoBLL : DRAVEVIA
    {
        #region Class: LeadInfoDM

        /// <summary>
        /// Nested data manager that holds the one count query; InternalGetLeadInfo creates and
        /// disposes an instance for each count.
        /// </summary>
        private class LeadInfoDM : NECOBasicDM
        {
            /// <summary>
            /// A row is counted when its status is O, its CRMKULKOD is one of Users, and its
            /// D_YEDEK1 lies in StartDate..EndDate inclusive or is null. HideGroupRecords also
            /// drops rows whose GIZLI is E.
            /// </summary>
            public int GetLeadSumValue (string[] Users, DateTime StartDate, DateTime EndDate, bool HideGroupRecords)
            {
                string lStatus = "O";
                int I = 0;
                StringBuilder sQuery = new StringBuilder ("");
                sQuery.AppendLine ("SELECT COUNT(*) TOTALCANDIDATE FROM CRMADAYEKR ");
                sQuery.AppendLine (" WHERE ");
                sQuery.AppendLine ("( ");
                sQuery.AppendLine (" ( ");
                sQuery.AppendLine ("     D_YEDEK1 >= " + RCDBCoreLib.GetParam ("BASTAR"));
                sQuery.AppendLine ("     AND ");
                sQuery.AppendLine ("     D_YEDEK1 <= " + RCDBCoreLib.GetParam ("BITTAR"));
                sQuery.AppendLine (" ) ");
                sQuery.AppendLine (" OR ");
                sQuery.AppendLine (" ( ");
                sQuery.AppendLine ("     D_YEDEK1 IS NULL ");
                sQuery.AppendLine (" ) ");
                sQuery.AppendLine (" ) ");
                sQuery.AppendLine (" AND DURUM = "+RCDBCoreLib.GetParam("DURUM"));
                sQuery.AppendLine (" AND CRMKULKOD IN ");
                sQuery.AppendLine (" ( ");
                // Each user gets the placeholder from GetParam of USER with its index appended,
                // comma-separated, so three users give USER0, USER1, USER2; an empty Users array
                // leaves the IN list with nothing inside.
                for (I = 0; I < Users.Length; I++)
                {
                    sQuery.AppendLine (RCDBCoreLib.GetParam("USER") + I.ToString() + " ");
                    if (I < (Users.Length - 1))
                        sQuery.AppendLine (", ");
                }
                sQuery.AppendLine (") ");
                if (HideGroupRecords)
                    sQuery.AppendLine ("AND GIZLI <> 'E'");

                var lParameters = new System.Collections.Generic.List<BasicDBParameter>();
                lParameters.Add (new BasicDBParameter () { Name = "BASTAR", Value = StartDate, NativeType = typeof(DateTime) });
                lParameters.Add (new BasicDBParameter () { Name = "BITTAR", Value = EndDate, NativeType = typeof(DateTime) });
                lParameters.Add (new BasicDBParameter () { Name = "DURUM", Value = lStatus, NativeType = typeof(string) });
                // These names must line up with the placeholders written by the loop above, so
                // both loops run over the same indexes.
                for (I = 0; I < Users.Length; I++)
                    lParameters.Add (new BasicDBParameter () { Name = "USER"+I.ToString(), Value = Users[I], NativeType = typeof(string) });

                DataTable lDT = Fill (sQuery.ToString(), lParameters.ToArray());
                // COUNT(*) without GROUP BY returns exactly one row, so row 0 is present whatever
                // the filters match.
                return Convert.ToInt32 (lDT.Rows[0]["TOTALCANDIDATE"]);
            }
        }

        #endregion

        #region Helper Functions

        private int InternalGetLeadInfo(string[] Users, DateTime BeginDate, 
                                        DateTime EndDate, bool HideGroupRecords)
        {
            using (LeadInfoDM lManager = new LeadInfoDM())
            {
                return lManager.GetLeadSumValue (Users, BeginDate, EndDate, HideGroupRecords);
            }
        }

        /// <summary>
        /// The fill call comes first because the count reads CRMSubUsers and HideGroupRecords from
        /// the same object afterwards, not CRMUserCodes directly.
        /// </summary>
        public IDOfLeadInfo GetLeadInfo (String[] CRMUserCodes, DateTime BeginDate, DateTime EndDate)
        {
            var lLeadInfo = new IDOfLeadInfo();

            using (CRMUsersBLL lBll = new CRMUsersBLL())
            {
                lBll.FillUserLeadOppInfo(CRMUserCodes, lLeadInfo);
            }

            using (CRMMonitoringBLL lMrBll = new CRMMonitoringBLL())
            {
                lLeadInfo.TotalCandidate =
                        InternalGetLeadInfo(lLeadInfo.CRMSubUsers, 
                                            BeginDate,
                                            EndDate,
                                            lLeadInfo.HideGroupRecords
                                            );
            }
            return lLeadInfo;
        }

        public IDOfLeadInfo GetDefaultLeadInfo ()
        {
            var lLeadInfo = new IDOfLeadInfo();

            using (CRMUsersBLL lBll = new CRMUsersBLL())
            {
                lBll.FillCurrentUserLeadOppInfo(lLeadInfo);
            }

            // With no sub-users no query runs, and TotalCandidate keeps the value the new object
            // started with.
            if (lLeadInfo.CRMSubUsers.Length > 0)
            {
                using (CRMMonitoringBLL lMrBll = new CRMMonitoringBLL ())
                {
                    // Both bounds come from CRMMonitoringBLL for a Year period, passing the
                    // current year and 1.
                    DateTime lBeginDate = lMrBll.GetStartDate(
                                            MonitoringPeriodType.Year,
                                            DateTime.Now.Year, 1);
                    DateTime lEndDate = lMrBll.GetEndDate(
                                            MonitoringPeriodType.Year,
                                            DateTime.Now.Year, 1);

                    lLeadInfo.TotalCandidate =
                            InternalGetLeadInfo(lLeadInfo.CRMSubUsers,
                                                lBeginDate,
                                                lEndDate,
                                                lLeadInfo.HideGroupRecords
                                                );
                }
            }
            return lLeadInfo;
        }
        #endregion
    }
}
