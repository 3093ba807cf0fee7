using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.NECO;

namespace Dorlevel.BLL.Core.CRM
{
    public class CRMSaleRecordSumInfoBLL : DRAVEVIA
    {
        /// <summary>
        /// Calls DMs to fill the information which are going to be shown in the 
        /// Sale Records Tab in Customer Info Manager screen
        /// </summary>
        /// <param name="customerCode"></param>
        /// <returns></returns>
        public CRMSaleRecordSumInfo GetSummaryInfo(string customerCode)
        {
            // Each count is filled by its own DM and query into a separate part of the result, so
            // the order of the three calls does not matter.
            CRMSaleRecordSumInfo returnValue = new CRMSaleRecordSumInfo();

            GetOpportunityCountValues(returnValue, customerCode);
            GetCandidateCountValues(returnValue, customerCode);
            GetSaleActCountValues(returnValue, customerCode);

            return returnValue;
        }

        /// <summary>
        /// Calls CRMOpportunityCountDM to fill Opportunity Count and (Total Opportunity Count in the DBMS) values (Open, Closed, Total) for a customer having value of customerCode.
        /// </summary>
        /// <param name="saleRecordSumInfoObj"></param>
        /// <param name="customerCode"></param>
        public void GetOpportunityCountValues(CRMSaleRecordSumInfo saleRecordSumInfoObj, string customerCode) 
        {
            // The DM is disposed after the single query it runs.
            using (CRMOpportunityCountDM opCountObj = new CRMOpportunityCountDM())
            {
                opCountObj.GetOpportunityCountValues(saleRecordSumInfoObj, customerCode);
            }
        }

        /// <summary>
        /// Calls CRMCandidateCountDM to fill Candidate Count and (Total Candidate Count in the DBMS) values (Open, Closed, Total) for a customer having value of customerCode.
        /// </summary>
        /// <param name="saleRecordSumInfoObj"></param>
        /// <param name="customerCode"></param>
        public void GetCandidateCountValues(CRMSaleRecordSumInfo saleRecordSumInfoObj, string customerCode)
        {
            using (CRMCandidateCountDM candCountObj = new CRMCandidateCountDM())
            {
                candCountObj.GetCandidateCountValues(saleRecordSumInfoObj, customerCode);
            }
        }

        /// <summary>
        /// Calls CRMSaleActCountDM to fill Sale Activity Count and (Total Sale Activity Count in the DBMS) values (Open, Closed, Total) for a customer having value of customerCode.
        /// </summary>
        /// <param name="saleRecordSumInfoObj"></param>
        /// <param name="customerCode"></param>
        public void GetSaleActCountValues(CRMSaleRecordSumInfo saleRecordSumInfoObj, string customerCode)
        {
            using (CRMSaleActCountDM saleActCountObj = new CRMSaleActCountDM())
            {
                saleActCountObj.GetSaleActCountValues(saleRecordSumInfoObj, customerCode);
            }

        }

        /// <summary>
        /// Fills the Opportunity Count (Open, Closed, Total) values for a customer having value of customerCode.
        /// </summary>
        private class CRMOpportunityCountDM : NECOBasicDM
        {
            /// <summary>
            /// Calls the ConvertDataTable2InputData and fills the Opportunity Count (Open, Closed, Total) values for a customer having value of customerCode.
            /// </summary>
            /// <param name="saleRecordSumInfoObj"></param>
            /// <param name="customerCode"></param>
            public void GetOpportunityCountValues(CRMSaleRecordSumInfo saleRecordSumInfoObj, string customerCode)
            {
                #region Local Variable Definitions
                // "O" marks an open record. Rows with "Q" are left out of the total.
                string stOpen = "O";
                string stQualified = "Q";
                StringBuilder stmt = new StringBuilder(string.Empty);
                #endregion Local Variable Definitions

                #region Statement Generation
                stmt.AppendLine("SELECT");
                // SUM over no matching rows returns NULL instead of 0, which is why the conversion
                // below checks for DBNull.
                stmt.AppendLine("SUM(CASE WHEN DURUM = " + RCDBCoreLib.GetParam("DURUM1") + " THEN 1 ELSE 0 END) OPENOPPORTUNITYCOUNT,");
                // Rows whose DURUM is NULL fail the <> test, so they are counted neither as total
                // nor as open.
                stmt.AppendLine("SUM(CASE WHEN DURUM <> " + RCDBCoreLib.GetParam("DURUM2") + " THEN 1 ELSE 0 END) TOTALOPPORTUNITYCOUNT ");
                stmt.AppendLine("FROM CRMFIRSATSEC");
                // The customer code is passed as a parameter and never concatenated into the
                // statement.
                stmt.AppendLine("WHERE CARI_KOD = " + RCDBCoreLib.GetParam("CARIKOD"));
                #endregion Statement Generation

                #region parameters
                List<BasicDBParameter> parameters = new List<BasicDBParameter>();
                parameters.Add(new BasicDBParameter() { Name = "DURUM1", Value = stOpen, NativeType = typeof(string) });
                parameters.Add(new BasicDBParameter() { Name = "DURUM2", Value = stQualified, NativeType = typeof(string) });
                parameters.Add(new BasicDBParameter() { Name = "CARIKOD", Value = customerCode, NativeType = typeof(string) });
                #endregion parameters

                this.ConvertDataTable2InputData(saleRecordSumInfoObj, this.Fill(stmt.ToString(), parameters.ToArray()));
            }

            /// <summary>
            /// Fills Opportunity Count (Open, Closed, Total) values 
            /// </summary>
            /// <param name="saleRecordSumInfoObj"></param>
            /// <param name="DTable"></param>
            private void ConvertDataTable2InputData(CRMSaleRecordSumInfo saleRecordSumInfoObj, DataTable DTable)
            {
                // An aggregate query without GROUP BY always returns exactly one row, even for an
                // unknown customer, so Rows[0] is present.
                DataRow row = DTable.Rows[0];

                saleRecordSumInfoObj.OpCountDAL.OpenOpportunityCount = row["OPENOPPORTUNITYCOUNT"] is DBNull ? 0 : Convert.ToInt32(row["OPENOPPORTUNITYCOUNT"]);
                saleRecordSumInfoObj.OpCountDAL.TotalOpportunityCount = row["TOTALOPPORTUNITYCOUNT"] is DBNull ? 0 : Convert.ToInt32(row["TOTALOPPORTUNITYCOUNT"]);
                // Closed is derived rather than queried. For example, 10 non-"Q" rows with 4 open
                // give 6 closed. This relies on every "O" row also counting toward the total.
                saleRecordSumInfoObj.OpCountDAL.ClosedOpportunityCount = saleRecordSumInfoObj.OpCountDAL.TotalOpportunityCount - saleRecordSumInfoObj.OpCountDAL.OpenOpportunityCount;

            }
        }

        /// <summary>
        /// Fills the Candidate Count (Open, Closed, Total) values for a customer having value of customerCode.
        /// </summary>
        private class CRMCandidateCountDM : NECOBasicDM
        {
            /// <summary>
            /// Calls the ConvertDataTable2InputData and fills the Candidate Count (Open, Closed, Total) values for a customer having value of customerCode.
            /// </summary>
            /// <param name="saleRecordSumInfoObj"></param>
            /// <param name="customerCode"></param>
            public void GetCandidateCountValues(CRMSaleRecordSumInfo saleRecordSumInfoObj, string customerCode)
            {
                #region Local Variable Definitions
                // These are the same status codes the opportunity query uses, applied to the
                // candidate table.
                string stOpen = "O";
                string stQualified = "Q";
                StringBuilder stmt = new StringBuilder(string.Empty);
                #endregion Local Variable Definitions

                #region Statement Generation
                stmt.AppendLine("SELECT");
                // With no rows for the customer, the SUM is NULL and is mapped to 0 below.
                stmt.AppendLine("SUM(CASE WHEN DURUM = " + RCDBCoreLib.GetParam("DURUM1") + " THEN 1 ELSE 0 END) OPENCANDIDATECOUNT,");
                stmt.AppendLine("SUM(CASE WHEN DURUM <> " + RCDBCoreLib.GetParam("DURUM2") + " THEN 1 ELSE 0 END) TOTALCANDIDATECOUNT ");
                stmt.AppendLine("FROM CRMADAYSEC");
                stmt.AppendLine("WHERE CARI_KOD = " + RCDBCoreLib.GetParam("CARIKOD"));
                #endregion Statement Generation

                #region parameters
                List<BasicDBParameter> parameters = new List<BasicDBParameter>();
                parameters.Add(new BasicDBParameter() { Name = "DURUM1", Value = stOpen, NativeType = typeof(string) });
                parameters.Add(new BasicDBParameter() { Name = "DURUM2", Value = stQualified, NativeType = typeof(string) });
                parameters.Add(new BasicDBParameter() { Name = "CARIKOD", Value = customerCode, NativeType = typeof(string) });
                #endregion parameters

                this.ConvertDataTable2InputData(saleRecordSumInfoObj, this.Fill(stmt.ToString(), parameters.ToArray()));
            }

            /// <summary>
            /// Fills Candidate Count (Open, Closed, Total) values 
            /// </summary>
            /// <param name="saleRecordSumInfoObj"></param>
            /// <param name="DTable"></param>
            private void ConvertDataTable2InputData(CRMSaleRecordSumInfo saleRecordSumInfoObj, DataTable DTable)
            {
                // There is always one row here, for the same reason as in the opportunity count.
                DataRow row = DTable.Rows[0];

                saleRecordSumInfoObj.CandCountDAL.OpenCandidateCount = row["OPENCANDIDATECOUNT"] is DBNull ? 0 : Convert.ToInt32(row["OPENCANDIDATECOUNT"]);
                saleRecordSumInfoObj.CandCountDAL.TotalCandidateCount = row["TOTALCANDIDATECOUNT"] is DBNull ? 0 : Convert.ToInt32(row["TOTALCANDIDATECOUNT"]);
                // Closed = total minus open. For example, 7 non-"Q" candidates with 2 open give 5
                // closed.
                saleRecordSumInfoObj.CandCountDAL.ClosedCandidateCount = saleRecordSumInfoObj.CandCountDAL.TotalCandidateCount - saleRecordSumInfoObj.CandCountDAL.OpenCandidateCount;

            }
        }

        /// <summary>
        /// Fills the Sale Activity Count (Open, Closed, Total) values for a customer having value of customerCode.
        /// </summary>
        private class CRMSaleActCountDM : NECOBasicDM
        {
            /// <summary>
            /// Calls the ConvertDataTable2InputData and fills the Sale Activity Count (Open, Closed, Total) values for a customer having value of customerCode.
            /// </summary>
            /// <param name="saleRecordSumInfoObj"></param>
            /// <param name="customerCode"></param>
            public void GetSaleActCountValues(CRMSaleRecordSumInfo saleRecordSumInfoObj, string customerCode)
            {
                #region Local Variable Definitions
                string stOpen = "O";
                string stOver = "Q";
                StringBuilder stmt = new StringBuilder(string.Empty);
                #endregion Local Variable Definitions

                #region Statement Generation
                // Two single-row COUNT subqueries are cross-joined, so the result is always
                // exactly one row.
                stmt.AppendLine("SELECT OPENSALEACTCOUNT,TOTALSALEACTCOUNT FROM ");
                // The CARIKOD parameter is referenced in both subqueries but is added to the list
                // only once.
                stmt.AppendLine("(SELECT COUNT(SATAKTKOD) OPENSALEACTCOUNT FROM CRMSATAKT WHERE DURUM = " + RCDBCoreLib.GetParam("DURUM1") + " AND CARI_KOD = " + RCDBCoreLib.GetParam("CARIKOD") + ") OPENSALEACTTBL, ");
                stmt.AppendLine("(SELECT COUNT(SATAKTKOD) TOTALSALEACTCOUNT FROM CRMSATAKT WHERE DURUM <> " + RCDBCoreLib.GetParam("DURUM2") + " AND CARI_KOD = " + RCDBCoreLib.GetParam("CARIKOD") + ") TOTALSALEACTTBL");
                #endregion Statement Generation

                #region parameters
                List<BasicDBParameter> parameters = new List<BasicDBParameter>();
                parameters.Add(new BasicDBParameter() { Name = "DURUM1", Value = stOpen, NativeType = typeof(string) });
                parameters.Add(new BasicDBParameter() { Name = "DURUM2", Value = stOver, NativeType = typeof(string) });
                parameters.Add(new BasicDBParameter() { Name = "CARIKOD", Value = customerCode, NativeType = typeof(string) });
                #endregion parameters

                this.ConvertDataTable2InputData(saleRecordSumInfoObj, this.Fill(stmt.ToString(), parameters.ToArray()));
            }

            /// <summary>
            /// Fills Sale Activity Count (Open, Closed, Total) values 
            /// </summary>
            /// <param name="saleRecordSumInfoObj"></param>
            /// <param name="DTable"></param>
            private void ConvertDataTable2InputData(CRMSaleRecordSumInfo saleRecordSumInfoObj, DataTable DTable)
            {
                DataRow row = DTable.Rows[0];

                // COUNT never returns NULL, so unlike the SUM-based queries there is no DBNull
                // check.
                saleRecordSumInfoObj.SaleActCountDAL.OpenSaleActCount = Convert.ToInt32(row["OPENSALEACTCOUNT"]);
                saleRecordSumInfoObj.SaleActCountDAL.TotalSaleActCount = Convert.ToInt32(row["TOTALSALEACTCOUNT"]);
                // Closed = total minus open. For example, 12 activities not in "Q" with 5 open
                // give 7 closed.
                saleRecordSumInfoObj.SaleActCountDAL.ClosedSaleActCount = saleRecordSumInfoObj.SaleActCountDAL.TotalSaleActCount - saleRecordSumInfoObj.SaleActCountDAL.OpenSaleActCount;
            }
        }
    }
}
