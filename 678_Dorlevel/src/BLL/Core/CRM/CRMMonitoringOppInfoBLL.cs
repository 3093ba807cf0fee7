/*
 * Counts a CRM user group's opportunities with status "O" in a date window, totals their
 * SATISDEGER values and stores both on an IDOfOpportunityInfo. It also returns a per-activity
 * chart of open opportunities for the logged-on branch. The info methods build the object and let
 * CRMUsersBLL fill its users, either the current user or given codes. The private data manager
 * then builds a parameterized query over CRMFIRSATEKR, runs it with Fill and copies the single
 * result row back onto the object. GetDefaultOppInfo uses period 1 of the current year from
 * CRMMonitoringBLL; GetOpportunityInfo uses the caller's dates.
 */
namespace Dorlevel.BLL.Core.CRM
{
    public class CRMMonitoringOppInfoBLL : Dorlevel.NECO.DRAVEVIA
    {
        #region CRMMonitoringOpportunityDM Inner Class

        private class CRMMonitoringOpportunityDM : Dorlevel.Database.DAL.NECOBasicDM
        {
            #region Public Methods

            /// <summary>
            /// Reads CRMSubUsers from CrmOppID and writes NumOfOpportunities and TotalAmount back
            /// to it; nothing is returned. Type is the fixed status value compared with DURUM.
            /// </summary>
            public void GetOpportunitySumValues(Dorlevel.DAL.Core.CRM.IDOfOpportunityInfo CrmOppID, System.DateTime BasTar, System.DateTime BitTar, bool HideGroupRecords)
            {

                string Type = "O";
                System.Text.StringBuilder sb = new System.Text.StringBuilder("");

                #region Query

                sb.AppendLine("SELECT COUNT(*) NUMOFOPPORTUNITIES, SUM(SATISDEGER) TOTALAMOUNT ");
                sb.AppendLine("FROM CRMFIRSATEKR ");
                sb.AppendLine("WHERE ");
                sb.AppendLine(" ( ");
                sb.AppendLine(" ( ");
                // A row counts when D_YEDEK1 lies in the inclusive window or is NULL, so
                // opportunities without that date are counted for every window.
                sb.AppendLine("     D_YEDEK1 >= " + Dorlevel.Database.RCDBCoreLib.GetParam("BASTAR"));
                sb.AppendLine("     AND ");
                sb.AppendLine("     D_YEDEK1 <= " + Dorlevel.Database.RCDBCoreLib.GetParam("BITTAR"));
                sb.AppendLine(" ) ");
                sb.AppendLine(" OR ");
                sb.AppendLine(" ( ");
                sb.AppendLine("     D_YEDEK1 IS NULL ");
                sb.AppendLine(" ) ");
                sb.AppendLine(" ) ");
                sb.AppendLine(" AND ");
                sb.AppendLine(" DURUM = " + Dorlevel.Database.RCDBCoreLib.GetParam("DURUM"));
                sb.AppendLine(" AND ");
                sb.AppendLine(" CRMKULKOD IN ");
                sb.AppendLine(" ( ");

                int i;
                for (i = 0; i < CrmOppID.CRMSubUsers.Length; i++)
                {
                    // Placeholders are GetParam("USER") with the index appended, separated by
                    // commas. The parameter loop below must produce the same USER0, USER1 and so
                    // on names in the same count, each bound to the sub user at that index.
                    sb.AppendLine(Dorlevel.Database.RCDBCoreLib.GetParam("USER") + i.ToString() + " ");

                    if (i < CrmOppID.CRMSubUsers.Length - 1)
                    {
                        sb.AppendLine(", ");
                    }
                }

                sb.AppendLine(") ");

                // When set, rows with GIZLI = 'E' are left out of both the count and the sum.
                if (HideGroupRecords)
                {
                    sb.AppendLine("AND GIZLI <> 'E'");
                }

                #endregion

                #region Parameters

                System.Collections.Generic.List<Dorlevel.Database.DAL.BasicDBParameter> dbParams = new System.Collections.Generic.List<Dorlevel.Database.DAL.BasicDBParameter>();
                dbParams.Add(new Dorlevel.Database.DAL.BasicDBParameter { Name = "BASTAR", Value = BasTar, NativeType = typeof(System.DateTime) });
                dbParams.Add(new Dorlevel.Database.DAL.BasicDBParameter { Name = "BITTAR", Value = BitTar, NativeType = typeof(System.DateTime) });
                dbParams.Add(new Dorlevel.Database.DAL.BasicDBParameter { Name = "DURUM", Value = Type, NativeType = typeof(string) });

                for (i = 0; i < CrmOppID.CRMSubUsers.Length; i++)
                {
                    dbParams.Add(new Dorlevel.Database.DAL.BasicDBParameter { Name = "USER" + i.ToString(), Value = CrmOppID.CRMSubUsers[i], NativeType = typeof(string) });
                }

                #endregion

                #region Execute

                // The aggregate query returns one row even when no opportunity matches.
                System.Data.DataTable DTable = Fill(sb.ToString(), dbParams.ToArray());
                ConvertDataTable2InputData(CrmOppID, DTable);

                #endregion
            }

            public System.Data.DataTable GetOppChartTable()
            {
                // Counts opportunities per PAZAKTKOD and PAZAKTISIM, joining each CRMFIRSATSEC row
                // to the CRMPAZAKT row with the same PAZAKTKOD.
                System.Text.StringBuilder sb = new System.Text.StringBuilder("SELECT FRS.PAZAKTKOD,PAZAKTISIM,COUNT(*) FROM CRMFIRSATSEC FRS INNER JOIN CRMPAZAKT AKT ON ( AKT.PAZAKTKOD= FRS.PAZAKTKOD )");

                #region Query

                // Limits rows to the branch given by the current logon's PackageSegmentValue,
                // bound as an int parameter.
                sb.Append(" WHERE FRS.SUBE_KODU = " + Dorlevel.Database.RCDBCoreLib.GetParam("SKOD"));
                #endregion

                #region Parameters

                System.Collections.Generic.List<Dorlevel.Database.DAL.BasicDBParameter> dbParams = new System.Collections.Generic.List<Dorlevel.Database.DAL.BasicDBParameter>();
                dbParams.Add(new Dorlevel.Database.DAL.BasicDBParameter { Name = "SKOD", Value = Dorlevel.Database.LogonDetail.currentLogonDetail.PackageSegmentValue, NativeType = typeof(int) });

                #endregion

                //Sadece açık firsatlar
                sb.Append(" AND FRS.DURUM = 'O'");
                // The GROUP BY has to come after every WHERE condition has been appended. The
                // count column has no alias, so readers of the table must get it by position.
                sb.Append(" GROUP BY FRS.PAZAKTKOD,PAZAKTISIM");

                return Fill(sb.ToString(), dbParams.ToArray());
            }

            #endregion

            #region Private Methods

            private static Dorlevel.DAL.Core.CRM.CRMUsersDAL GetCRMUsersForOpportunities()
            {

                Dorlevel.DAL.Core.CRM.CRMParamDal CrmParam = null;

                using (Dorlevel.WCF.RCServiceFactory<Dorlevel.WCF.WFDMService.IPageBLLManager> BLLMan = Dorlevel.WCF.WFDMService.BllServiceFactory.CreateInstance<Dorlevel.WCF.WFDMService.IPageBLLManager>())
                {
                    CrmParam = BLLMan.Channel.GetModuleParameter(Dorlevel.Database.LogonDetail.currentLogonDetail, Dorlevel.Catalog.Catalogs.DM.Core.CRM.CRM_PARAM) as Dorlevel.DAL.Core.CRM.CRMParamDal;
                }

                bool CRMOpportunityGroupParam = (Dorlevel.Core.RCCoreLib.Assigned(CrmParam) ? (CrmParam.OpportunityGroupInfoShare == Dorlevel.DAL.Common.YesNo.Yes) : false);

                Dorlevel.DAL.Core.CRM.CRMUsersDAL CrmUsersDAL = CRMUsersBLL.GetCRMUsersWithGroupParam(CRMOpportunityGroupParam);

                return CrmUsersDAL;
            }

            private void ConvertDataTable2InputData(Dorlevel.DAL.Core.CRM.IDOfOpportunityInfo CrmOppID, System.Data.DataTable DTable)
            {

                // Reads the single aggregate row; NUMOFOPPORTUNITIES is 0 when nothing matches.
                System.Data.DataRow dr = DTable.Rows[0];
                CrmOppID.NumOfOpportunities = System.Convert.ToInt32(dr["NUMOFOPPORTUNITIES"]);
                CrmOppID.TotalAmount = (dr["TOTALAMOUNT"].GetType() == typeof(System.DBNull)) ? 0 : System.Convert.ToDouble(dr["TOTALAMOUNT"]);
            }

            #endregion
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Fills the object with the current user's data, then totals over period 1 of the current
        /// year. That period runs from January 1, or the fiscal year start when that is later, to
        /// March 31.
        /// </summary>
        public Dorlevel.DAL.Core.CRM.IDOfOpportunityInfo GetDefaultOppInfo()
        {
            Dorlevel.DAL.Core.CRM.IDOfOpportunityInfo DTable = new Dorlevel.DAL.Core.CRM.IDOfOpportunityInfo();

            using (CRMUsersBLL CRMUsers = new CRMUsersBLL())
            {
                CRMUsers.FillCurrentUserLeadOppInfo(DTable);
            }

            using (CRMMonitoringBLL CRMMonitoringBLL = new CRMMonitoringBLL())
            {
                using (CRMMonitoringOpportunityDM CRMMonitoringOpportunityDM = new CRMMonitoringOpportunityDM())
                {
                    CRMMonitoringOpportunityDM.GetOpportunitySumValues(DTable,
                        CRMMonitoringBLL.GetStartDate(Dorlevel.DAL.Core.CRM.MonitoringPeriodType.Period, System.DateTime.Now.Year, 1),
                        CRMMonitoringBLL.GetEndDate(Dorlevel.DAL.Core.CRM.MonitoringPeriodType.Period, System.DateTime.Now.Year, 1), DTable.HideGroupRecords);
                }
            }

            return DTable;
        }

        /// <summary>
        /// Same flow as GetDefaultOppInfo, for the given user codes and the caller's dates.
        /// </summary>
        public Dorlevel.DAL.Core.CRM.IDOfOpportunityInfo GetOpportunityInfo(string[] CRMUserCodes, System.DateTime BeginDate, System.DateTime EnDate)
        {

            #region dbParameters

            Dorlevel.DAL.Core.CRM.IDOfOpportunityInfo OppInfo = new Dorlevel.DAL.Core.CRM.IDOfOpportunityInfo();

            using (CRMUsersBLL CRMUsers = new CRMUsersBLL())
            {
                CRMUsers.FillUserLeadOppInfo(CRMUserCodes, OppInfo);
            }

            #endregion

            System.DateTime BasTar = System.Convert.ToDateTime(BeginDate);
            System.DateTime BitTar = System.Convert.ToDateTime(EnDate);

            using (CRMMonitoringBLL CRMMonitoringBLL = new CRMMonitoringBLL())
            {
                using (CRMMonitoringOpportunityDM CRMMonitoringOpportunityDM = new CRMMonitoringOpportunityDM())
                {

                    CRMMonitoringOpportunityDM.GetOpportunitySumValues(OppInfo, BasTar, BitTar, OppInfo.HideGroupRecords);
                }
            }
            return OppInfo;
        }

        /// <summary>
        /// Runs the opportunity count and total for CrmOppID's sub users over the given window
        /// through a short-lived data manager; the results are written onto CrmOppID.
        /// </summary>
        public void GetOpportunitySumValues(Dorlevel.DAL.Core.CRM.IDOfOpportunityInfo CrmOppID, string[] Users, System.DateTime BasTar, System.DateTime BitTar, bool HideGroupRecords)
        {
            using (CRMMonitoringOpportunityDM CRMMonitoringOpportunityDM = new CRMMonitoringOpportunityDM())
            {
                CRMMonitoringOpportunityDM.GetOpportunitySumValues(CrmOppID, BasTar, BitTar, HideGroupRecords);
            }
        }

        /// <summary>
        /// The data manager is disposed after Fill has produced the table, and the returned table
        /// stays usable by the caller.
        /// </summary>
        public System.Data.DataTable GetOpportunityChartTable()
        {
            using (CRMMonitoringOpportunityDM CRMMonitoringOpportunityDM = new CRMMonitoringOpportunityDM())
            {
                return CRMMonitoringOpportunityDM.GetOppChartTable();
            }
        }

        #endregion
    }
}
