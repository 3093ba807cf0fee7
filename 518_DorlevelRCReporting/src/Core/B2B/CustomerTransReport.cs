/*
 * Builds a customer transaction report from joined transaction and customer records, with a
 * running balance for each customer. DoGetDataTable opens a client database session and hands the
 * report's input data to the nested CustomerTransDM. GetDataSet builds a query from that input and
 * the user's customer filter, using named parameters, and fills a table. PrepareTable then
 * replaces the stored BAKIYE column with a per-customer running balance, split into debit and
 * credit columns. The report side declares the visible fields, footer totals for BORC and ALACAK,
 * and one group on CARI_KOD.
 */
using Dorlevel.Core;
using Dorlevel.Data;
using Dorlevel.DAL.Core;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Database.RCCommand;
using Dorlevel.RCReporting.Common;
using Dorlevel.Reporting;
using Dorlevel.Reporting.Grouping;
using Dorlevel.ReportingService;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;

namespace Dorlevel.RCReporting.Core.B2B
{
    public class CustomerTransReport : RCStandardReport
    {
        /// <summary>
        /// Data module that runs the query and post-processes the rows; it exists only for the
        /// duration of one DoGetDataTable call.
        /// </summary>
        class CustomerTransDM : StandardReportDM
        {
            /// <summary>
            /// Held so GetDataSet can call the business layer through the owning report to get the
            /// user filter SQL.
            /// </summary>
            RCBaseReport parentReport;

            public CustomerTransDM(RCBaseReport parentReport)
            {
                this.parentReport = parentReport;
            }

            public DataTable GetDataSet(ReportData rdCustTransInfo)
            {
                DAL.Core.B2B.Reports.IFDOfB2BCustTransaction fdCustTrans = (DAL.Core.B2B.Reports.IFDOfB2BCustTransaction)rdCustTransInfo.InputData;
                StringBuilder SQL = new StringBuilder("");
                DataTable dtCustTrans = new DataTable();
                List<BasicDBParameter> lstParams = new List<BasicDBParameter>();
                // CAHAR.* brings every transaction column, including BAKIYE, which PrepareTable
                // later drops; CARI_ACIKLAMA joins code and name as "code-name" for display.
                SQL.Append(" SELECT CAHAR.*, CASABIT.CARI_KOD, ");
                SQL.Append(" (CAHAR.CARI_KOD + '-' + CASABIT.CARI_ISIM) CARI_ACIKLAMA ");
                SQL.Append(" FROM CAHAR, CASABIT ");
                // Conditions are joined through createWhereSQL, which takes the builder and
                // returns the one to keep using; the first call adds the join between the two
                // tables.
                SQL = createWhereSQL(SQL, " CAHAR.CARI_KOD = CASABIT.CARI_KOD ");
                // The business layer returns a SQL fragment that limits CASABIT.CARI_KOD by the
                // customer filter of the current user; it is added like any other condition.
                SQL = createWhereSQL(SQL, (string)parentReport.InvokeBll(Catalog.Catalogs.BLL.Core.B2B.COMMON_BLL, "GetUserFilterSQL", new object[3] { "CASABIT", "CARI_KOD", DAL.Core.B2B.EnetFilterType.CustomerFilter }));
                // Each optional filter is added only when its input value is assigned; its value
                // goes in lstParams under the same name used in the SQL placeholder, so text and
                // parameters must be changed together.
                if (RCCoreLib.Assigned(fdCustTrans.CustomerCode))
                {
                    SQL = createWhereSQL(SQL, " CAHAR.CARI_KOD = " + RCDBCoreLib.GetParam("CUSTOMERCODE") + " ");
                    lstParams.Add(new BasicDBParameter { Name = "CUSTOMERCODE", NativeType = typeof(String), Value = fdCustTrans.CustomerCode });
                }
                if (RCCoreLib.Assigned(fdCustTrans.DateLowerBound))
                {
                    SQL = createWhereSQL(SQL, " TARIH>=" + RCDBCoreLib.GetParam("DATELOWERBOUND") + " ");
                    lstParams.Add(new BasicDBParameter { Name = "DATELOWERBOUND", NativeType = typeof(DateTime), Value = fdCustTrans.DateLowerBound });
                }
                if (RCCoreLib.Assigned(fdCustTrans.DateUpperBound))
                {
                    SQL = createWhereSQL(SQL, " TARIH<=" + RCDBCoreLib.GetParam("DATEUPPERBOUND") + " ");
                    lstParams.Add(new BasicDBParameter { Name = "DATEUPPERBOUND", NativeType = typeof(DateTime), Value = fdCustTrans.DateUpperBound });
                }
                // PrepareTable relies on rows for one customer being contiguous and in date order,
                // because it resets the balance whenever CARI_KOD changes; the grouping on
                // CARI_KOD also expects this order.
                SQL.Append(" ORDER BY CAHAR.CARI_KOD, TARIH, INC_KEY_NUMBER");
                dtCustTrans = Fill(SQL.ToString(), lstParams.ToArray());
                return PrepareTable(fdCustTrans, dtCustTrans);
            }

            /// <summary>
            /// Walks the rows in query order and keeps a running balance per customer: a row with
            /// BORC above zero adds BORC, any other row subtracts ALACAK. A positive balance goes
            /// to BORCBAKIYE, and zero or negative goes to ALACAKBAKIYE as its absolute value, with
            /// the other column set to 0.
            /// </summary>
            DataTable PrepareTable(DAL.Core.B2B.Reports.IFDOfB2BCustTransaction idCustTrans, DataTable dtCustTrans)
            {
                double bakiye = 0;
                double borcBakiyesi = 0;
                double alacakBakiyesi = 0;
                string oncekiCariKod = null;
                DataColumn BORCBAKIYE = new DataColumn("BORCBAKIYE", typeof(double));
                DataColumn ALACAKBAKIYE = new DataColumn("ALACAKBAKIYE", typeof(double));
                dtCustTrans.Columns.Add(BORCBAKIYE);
                dtCustTrans.Columns.Add(ALACAKBAKIYE);
                // The stored BAKIYE is dropped so only the balances computed below reach the
                // report.
                dtCustTrans.Columns.Remove("BAKIYE");
                foreach (DataRow dr in dtCustTrans.Rows)
                {
                    string cariKod = Convert.ToString(dr["CARI_KOD"]);
                    // A new customer code starts its balance again at 0, which gives one running
                    // total per customer.
                    if (cariKod != oncekiCariKod)
                    {
                        bakiye = 0;
                        oncekiCariKod = cariKod;
                    }
                    // Example for one customer: BORC 100 gives balance 100 (BORCBAKIYE 100);
                    // ALACAK 30 gives 70 (BORCBAKIYE 70); ALACAK 150 gives -80 (ALACAKBAKIYE 80,
                    // BORCBAKIYE 0).
                    if (Convert.ToDouble(dr["BORC"]) > 0)
                    {
                        bakiye = bakiye + Convert.ToDouble(dr["BORC"]);
                    }
                    else
                    {
                        bakiye = bakiye - Convert.ToDouble(dr["ALACAK"]);
                    }

                    // A balance of exactly 0 takes the else branch, so both columns end up 0.
                    if (bakiye > 0)
                    {
                        borcBakiyesi = Math.Abs(bakiye);
                        alacakBakiyesi = 0;
                    }
                    else
                    {
                        alacakBakiyesi = Math.Abs(bakiye);
                        borcBakiyesi = 0;
                    }
                    // Fields are written by position, so ordinals 41 and 42 must be the two
                    // columns added above. After the two additions and the removal of BAKIYE, that
                    // holds only when the query returns 43 columns.
                    dr.SetField<double>(41, borcBakiyesi);
                    dr.SetField<double>(42, alacakBakiyesi);
                    dtCustTrans.AcceptChanges();
                }

                return dtCustTrans;
            }

        }

        /// <summary>
        /// The second argument is the column position. CARI_KOD is registered with -1 and is used
        /// as the grouping key below, while the others run from 0 to 8.
        /// </summary>
        protected override void DoFillRCFieldsList(RCReportFields RFields)
        {
            RFields.AddRCReportTextField("CARI_KOD", -1, true, "");
            RFields.AddRCReportTextField("CARI_ACIKLAMA", 0, 44, 1362).ColumnWidth = 150;
            RFields.AddRCReportDateField("TARIH", 1, 198);
            RFields.AddRCReportTextField("BELGE_NO", 2, 44, 1363);
            RFields.AddRCReportTextField("ACIKLAMA", 3, 201).ColumnWidth = 150;
            RFields.AddRCReportDateField("VADE_TARIHI", 4, 44, 1364);
            RFields.AddRCReportFloatPointField("BORC", 5, NDSType.CurPrice, 44, 1365);
            RFields.AddRCReportFloatPointField("ALACAK", 6, NDSType.CurPrice, 44, 1366);
            RFields.AddRCReportFloatPointField("BORCBAKIYE", 7, NDSType.CurPrice, 44, 1367);
            RFields.AddRCReportFloatPointField("ALACAKBAKIYE", 8, NDSType.CurPrice, 44, 1368);
        }
        protected override void DoFillPageFooterDataList(FooterFieldDatas footerFields)
        {
            // Footer cells are placed by column index: 5 and 6 are the positions of BORC and
            // ALACAK in the field list, so a change there must move these indexes too.
            footerFields.Add(FooterFieldDataFactory.CreateFooterField(0, 0, RCRDLExpressionFactory.CreateCustomRDLExpression(42, 134)));
            footerFields.Add(FooterFieldDataFactory.CreateFooterField(0, 5, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["BORC"], RCRDLFunctions.Sum)));
            footerFields.Add(FooterFieldDataFactory.CreateFooterField(0, 6, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["ALACAK"], RCRDLFunctions.Sum)));
        }
        protected override void DoFillGroupingInformation(RCReportGroupingInformation GInfo)
        {
            base.DoFillGroupingInformation(GInfo);
            // One table group keyed on CARI_KOD, which matches the query order so each group holds
            // one customer's rows and balances.
            RCTableGroup gr1 = GInfo.AddNewTableGroup(0, 0, 0);
            gr1.Grouping.GroupingFieldsList.Add(RCReportFieldList["CARI_KOD"]);
        }
        protected override DataTable DoGetDataTable(RCDataParameterCollection dataParameters)
        {
            // The session wraps the data module, so the database work runs inside it, and the
            // session is disposed only after the table has been returned.
            using (ClientDBSession cbSession = ClientDBSession.CheckClientDBSession(GetReportData.LogonDetail, true))
            {
                using (CustomerTransDM dm = new CustomerTransDM(this))
                {
                    return dm.GetDataSet(GetReportData);
                }
            }
        }

        public CustomerTransReport(Reporting.ReportData reportData, int reportId) : base(reportData, reportId)
        {
        }
    }
}
