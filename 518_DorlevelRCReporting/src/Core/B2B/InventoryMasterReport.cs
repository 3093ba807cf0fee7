/*
 * Builds a branch-scoped inventory list report. Four columns are declared, and a footer row labels
 * column 0 and totals BAKIYE. The rows come from one parameterized SQL query. DoGetDataTable opens
 * a client DB session and passes the report data to the nested InventoryMasterDM. Its GetDataSet
 * adds one condition for each filter that is set, each with a matching named parameter, and runs
 * the query through Fill. The DM keeps the parent report only so it can ask a business-logic
 * component for the user's inventory filter SQL, which is the last condition before ORDER BY.
 */
using RCReportingLib = Dorlevel.ReportingService;
using ReportingLib = Dorlevel.Reporting;
using System.Text;
using RCDBLib= Dorlevel.Database;
using System.Data;
using Dorlevel.Core;
using Dorlevel.RCReporting.Common;
using Dorlevel.Localization;
using Dorlevel.DAL.Core.B2B;
using Dorlevel.DAL.Core.B2B.Reports;
using System;
using System.Collections.Generic;
namespace Dorlevel.RCReporting.Core.B2B
{
    public class InventoryMasterReport : RCReportingLib.RCStandardReport
    {

        protected override void DoFillRCFieldsList(RCReportingLib.RCReportFields RFields)
        {
            // The second argument is the column position. The footer refers to BAKIYE by that same
            // position, 2, so changing the order here means changing the footer indexes too.
            RFields.AddRCReportTextField("STOK_KODU", 0, 241);
            RFields.AddRCReportTextField("STOK_ADI", 1, 44, 1349).ColumnWidth = 200;
            // BAKIYE is not a stored column; it is the difference computed in the SELECT, so the
            // field name must stay equal to that SQL alias.
            RFields.AddRCReportFloatPointField("BAKIYE", 2, Data.NDSType.Amount, 416);
            RFields.AddRCReportFloatPointField("SON_GIRIS_FIYAT", 3, Data.NDSType.Amount, 44, 1350);
        }

        protected override void DoFillPageFooterDataList(RCReportingLib.FooterFieldDatas footerFields)
        {
            // Row 0, column 0 holds a custom expression; column 2 holds the sum of BAKIYE across
            // all rows.
            footerFields.Add(RCReportingLib.FooterFieldDataFactory.CreateFooterField(0, 0, RCRDLExpressionFactory.CreateCustomRDLExpression(42, 134)));
            footerFields.Add(RCReportingLib.FooterFieldDataFactory.CreateFooterField(0, 2, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["BAKIYE"], Dorlevel.ReportingService.RCRDLFunctions.Sum)));
        }

        protected override DataTable DoGetDataTable(RCReportingLib.RCDataParameterCollection dataParameters)
        {
            // The DB session is disposed only after the DM has filled and returned the table, so
            // the query runs inside it.
            using (RCDBLib.ClientDBSession.CheckClientDBSession(GetReportData.LogonDetail, true))
            {
                using (InventoryMasterDM dm = new InventoryMasterDM(this))
                {
                    return dm.GetDataSet(this.GetReportData);
                }
            }
        }

        public InventoryMasterReport(ReportingLib.ReportData reportData, int reportId)
            : base(reportData, reportId)
        {

        }

        #region InventoryMasterDM
        /// <summary>
        /// Builds the inventory SQL text and its parameter list side by side, then fills a
        /// DataTable from them.
        /// </summary>
        private class InventoryMasterDM : StandardReportDM
        {
            #region Constructors
            public InventoryMasterDM(RCReportingLib.RCBaseReport parentReport)
            {
                this.parentReport = parentReport;
            }
            #endregion

            /// <summary>
            /// Used only to call the business-logic layer for the user filter.
            /// </summary>
            private RCReportingLib.RCBaseReport parentReport;

            #region Public Methods
            public DataTable GetDataSet(ReportingLib.ReportData rdInvMasInfo)
            {
                // A direct cast: input data of any other type throws InvalidCastException before
                // any SQL is built.
                IFDOfB2BInvMaster masterInfo = (IFDOfB2BInvMaster)rdInvMasInfo.InputData;

                StringBuilder SQLText = new StringBuilder("");
                DataTable dataTable = new DataTable();
                List<RCDBLib.DAL.BasicDBParameter> parameterList = new List<RCDBLib.DAL.BasicDBParameter>();

                // BAKIYE is total incoming quantity minus total outgoing quantity; for example 120
                // in and 45 out gives 75.
                SQLText.Append("SELECT STSABIT.STOK_KODU, STOK_ADI, " +
                   "(STOKPH.TOP_GIRIS_MIK - STOKPH.TOP_CIKIS_MIK) BAKIYE,");

                SQLText.Append(" STOKPH.SON_GIR_NET_FIAT SON_GIRIS_FIYAT " +
                   "FROM STSABIT ");

                // The DEPO_KODU and YAPKOD conditions sit in the ON clause so they only pick which
                // STOKPH row joins. Items with no such row are still listed, with NULL balance and
                // last price.
                SQLText.Append(" LEFT OUTER JOIN STOKPH " +
                "ON (STSABIT.STOK_KODU = STOKPH.STOK_KODU AND STOKPH.DEPO_KODU = 0" + " AND STOKPH.YAPKOD IS NULL)");

                // Keeps items of the logged-in branch plus those with SUBE_KODU -1, which match
                // every branch.
                SQLText = createWhereSQL(SQLText, "((STSABIT.SUBE_KODU = " + RCDBLib.RCDBCoreLib.GetParam("BRANCHID") + ") OR (STSABIT.SUBE_KODU =-1))");

                // The parameter name must equal the one given to GetParam above. Convert.ToInt16
                // throws if the logon value cannot be turned into a 16-bit integer.
                parameterList.Add(new RCDBLib.DAL.BasicDBParameter { Name = "BRANCHID", NativeType = typeof(System.Int16), Value = Convert.ToInt16(RCDBLib.LogonDetail.currentLogonDetail.PackageSegmentValue) });

                // Each optional filter adds its condition and its parameter together, so
                // placeholders and parameters stay in step. A filter that is not assigned adds
                // neither.
                if (RCCoreLib.Assigned(masterInfo.ItemCode))
                {
                    SQLText = createWhereSQL(SQLText, "STSABIT.STOK_KODU = " + RCDBLib.RCDBCoreLib.GetParam("ITEMCODE"));
                    parameterList.Add(new RCDBLib.DAL.BasicDBParameter { Name = "ITEMCODE", NativeType = typeof(String), Value = masterInfo.ItemCode });
                }

                if (RCCoreLib.Assigned(masterInfo.ManufacturerCode))
                {
                    SQLText = createWhereSQL(SQLText, "STSABIT.URETICI_KODU = " + RCDBLib.RCDBCoreLib.GetParam("MANUFACTURERCODE"));
                    parameterList.Add(new RCDBLib.DAL.BasicDBParameter { Name = "MANUFACTURERCODE", NativeType = typeof(String), Value = masterInfo.ManufacturerCode });
                }

                // Any other BalanceStatus value adds no balance condition. Under SQL NULL rules,
                // items with no joined STOKPH row fail both comparisons, so either choice drops
                // them.
                if (RCCoreLib.Assigned(masterInfo.BalanceStatus))
                {
                    if (masterInfo.BalanceStatus == BalanceStatus.Exist)
                    {
                        SQLText = createWhereSQL(SQLText, "(STOKPH.TOP_GIRIS_MIK - STOKPH.TOP_CIKIS_MIK) > 0 ");
                    }
                    else if (masterInfo.BalanceStatus == BalanceStatus.NotExist)
                    {
                        SQLText = createWhereSQL(SQLText, "(STOKPH.TOP_GIRIS_MIK - STOKPH.TOP_CIKIS_MIK) <= 0");
                    }
                }

                // The lower and upper bounds are independent and inclusive, and either may be left
                // open. They are compared as strings, so with upper bound "C" the code "C1" is
                // excluded because it sorts after "C".
                if (RCCoreLib.Assigned(masterInfo.GroupCodeLowerBound))
                {
                    SQLText = createWhereSQL(SQLText, "GRUP_KODU >= " + RCDBLib.RCDBCoreLib.GetParam("GROUPCODELOWERBOUND"));
                    parameterList.Add(new RCDBLib.DAL.BasicDBParameter { Name = "GROUPCODELOWERBOUND", NativeType = typeof(String), Value = masterInfo.GroupCodeLowerBound });
                }
                if (RCCoreLib.Assigned(masterInfo.GroupCodeUpperBound))
                {
                    SQLText = createWhereSQL(SQLText, "GRUP_KODU <= " + RCDBLib.RCDBCoreLib.GetParam("GROUPCODEUPPERBOUND"));
                    parameterList.Add(new RCDBLib.DAL.BasicDBParameter { Name = "GROUPCODEUPPERBOUND", NativeType = typeof(String), Value = masterInfo.GroupCodeUpperBound });
                }

                if (RCCoreLib.Assigned(masterInfo.Code1LowerBound))
                {
                    SQLText = createWhereSQL(SQLText, "KOD_1 >= " + RCDBLib.RCDBCoreLib.GetParam("CODE1LOWERBOUND"));
                    parameterList.Add(new RCDBLib.DAL.BasicDBParameter { Name = "CODE1LOWERBOUND", NativeType = typeof(String), Value = masterInfo.Code1LowerBound });
                }
                if (RCCoreLib.Assigned(masterInfo.Code1UpperBound))
                {
                    SQLText = createWhereSQL(SQLText, "KOD_1 <= " + RCDBLib.RCDBCoreLib.GetParam("CODE1UPPERBOUND"));
                    parameterList.Add(new RCDBLib.DAL.BasicDBParameter { Name = "CODE1UPPERBOUND", NativeType = typeof(String), Value = masterInfo.Code1UpperBound });
                }


                if (RCCoreLib.Assigned(masterInfo.Code2LowerBound))
                {
                    SQLText = createWhereSQL(SQLText, "KOD_2 >= " + RCDBLib.RCDBCoreLib.GetParam("CODE2LOWERBOUND"));
                    parameterList.Add(new RCDBLib.DAL.BasicDBParameter { Name = "CODE2LOWERBOUND", NativeType = typeof(String), Value = masterInfo.Code2LowerBound });
                }
                if (RCCoreLib.Assigned(masterInfo.Code2UpperBound))
                {
                    SQLText = createWhereSQL(SQLText, "KOD_2 <= " + RCDBLib.RCDBCoreLib.GetParam("CODE2UPPERBOUND"));
                    parameterList.Add(new RCDBLib.DAL.BasicDBParameter { Name = "CODE2UPPERBOUND", NativeType = typeof(String), Value = masterInfo.Code2UpperBound });
                }


                if (RCCoreLib.Assigned(masterInfo.Code3LowerBound))
                {
                    SQLText = createWhereSQL(SQLText, "KOD_3 >= " + RCDBLib.RCDBCoreLib.GetParam("CODE3LOWERBOUND"));
                    parameterList.Add(new RCDBLib.DAL.BasicDBParameter { Name = "CODE3LOWERBOUND", NativeType = typeof(String), Value = masterInfo.Code3LowerBound });
                }
                if (RCCoreLib.Assigned(masterInfo.Code3UpperBound))
                {
                    SQLText = createWhereSQL(SQLText, "KOD_3 <= " + RCDBLib.RCDBCoreLib.GetParam("CODE3UPPERBOUND"));
                    parameterList.Add(new RCDBLib.DAL.BasicDBParameter { Name = "CODE3UPPERBOUND", NativeType = typeof(String), Value = masterInfo.Code3UpperBound });
                }


                if (RCCoreLib.Assigned(masterInfo.Code4LowerBound))
                {
                    SQLText = createWhereSQL(SQLText, "KOD_4 >= " + RCDBLib.RCDBCoreLib.GetParam("CODE4LOWERBOUND"));
                    parameterList.Add(new RCDBLib.DAL.BasicDBParameter { Name = "CODE4LOWERBOUND", NativeType = typeof(String), Value = masterInfo.Code4LowerBound });
                }

                if (RCCoreLib.Assigned(masterInfo.Code4UpperBound))
                {
                    SQLText = createWhereSQL(SQLText, "KOD_4 <= " + RCDBLib.RCDBCoreLib.GetParam("CODE4UPPERBOUND"));
                    parameterList.Add(new RCDBLib.DAL.BasicDBParameter { Name = "CODE4UPPERBOUND", NativeType = typeof(String), Value = masterInfo.Code4UpperBound });
                }


                if (RCCoreLib.Assigned(masterInfo.Code5LowerBound))
                {
                    SQLText = createWhereSQL(SQLText, "KOD_5 >= " + RCDBLib.RCDBCoreLib.GetParam("CODE5LOWERBOUND"));
                    parameterList.Add(new RCDBLib.DAL.BasicDBParameter { Name = "CODE5LOWERBOUND", NativeType = typeof(String), Value = masterInfo.Code5LowerBound });
                }
                if (RCCoreLib.Assigned(masterInfo.Code5UpperBound))
                {
                    SQLText = createWhereSQL(SQLText, "KOD_5 <= " + RCDBLib.RCDBCoreLib.GetParam("CODE5UPPERBOUND"));
                    parameterList.Add(new RCDBLib.DAL.BasicDBParameter { Name = "CODE5UPPERBOUND", NativeType = typeof(String), Value = masterInfo.Code5UpperBound });
                }


                // The BLL returns the user's filter as SQL text over STSABIT.STOK_KODU. It is
                // added like any other condition, after all the parameterized ones.
                SQLText = createWhereSQL(SQLText, (string)parentReport.InvokeBll(
                    Dorlevel.Catalog.Catalogs.BLL.Core.B2B.COMMON_BLL, "GetUserFilterSQL", new object[] { "STSABIT", "STOK_KODU", EnetFilterType.InventoryFilter }));
                // ORDER BY must be appended after every createWhereSQL call, or later conditions
                // would land after it.
                SQLText.Append(" ORDER BY STSABIT.STOK_KODU");

                // Runs the finished text with the collected parameters. The empty DataTable
                // created earlier is replaced by this result.
                dataTable = this.Fill(SQLText.ToString(), parameterList.ToArray());

                return dataTable;
            }
            #endregion

        }
        #endregion
    }
}
