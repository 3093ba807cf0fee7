/*
 * Produces a final-state list of cash registers. For each KASAMAS record it reports the last
 * closing date and amount, the income and expense posted in KASA after that closing date, and the
 * resulting remainder. The nested data module runs one grouped SQL query that yields a row per
 * cash code and IO value, then folds those rows into one result row per cash code. When
 * PackageLib.IsPrgNetLite is set, the foreign-currency columns are left out of the SQL, the result
 * table and the field list alike, and only KASAMAS rows with DOVIZTIPI 0 are kept. Four amount
 * columns are totalled in the page footer.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.Reporting;
using Dorlevel.Data;
using Dorlevel.RCReporting.Common;
using Dorlevel.ReportingService;
using Dorlevel.DAL.Core.Cash.Reports;
using Dorlevel.DAL.Core.Cash.Reports.Common;
using Dorlevel.Localization;
using Dorlevel.Database.DAL;

using RCReporting.Common.Cash;

using RCFRBridge;

using Dorlevel.Forerunner;

namespace Dorlevel.RCReporting.Core.Cash
{
	public class CashFinalStateListReport : RCStandardReport
    {
        #region reportDM class
        /// <summary>
        /// Data module holding the cash query and the loop that merges its rows per cash code.
        /// </summary>
        class CashFinalStateListReportDM : CashCommonDM
        {

            IGV G_V;
            RCBaseReport parentReport;

            /// <summary>
            /// Stores the owning report and looks up the bridge's RCBasisClass as IGV. The as cast
            /// leaves G_V null if that object is not an IGV, and the bridge instance is disposed
            /// right after the lookup.
            /// </summary>
            public CashFinalStateListReportDM(RCBaseReport parentReport)
            {
                this.parentReport = parentReport;

                using (FrBridgeGlobal globalBridgeInstance = new FrBridgeGlobal())
                {
                    G_V = globalBridgeInstance.RCBasisClass as IGV;
                }
            }

            public DataTable GetDataSet(ReportData reportdata)
            {
                IFDOfCashFinalStateList FintRows = (IFDOfCashFinalStateList)reportdata.InputData;

                DataTable dtSelected = new DataTable();
                StringBuilder sbCmd = new StringBuilder("");
                Dictionary<string, BasicDBParameter> bParameters = new Dictionary<string, BasicDBParameter>();
                BasicDBParameter bMaxParam = new BasicDBParameter();
                DataTable dtResult = new DataTable();

                // The result schema is fixed here before filling. The FX columns exist only
                // outside Lite mode, so every later write to them sits behind the same
                // IsPrgNetLite check.
                dtResult.Columns.Add("CASH_CODE", typeof(string));
                dtResult.Columns.Add("CASH_NAME", typeof(string));
                dtResult.Columns.Add("CASH_LASTCLOSED_DATE", typeof(DateTime));
                dtResult.Columns.Add("CASH_LASTCLOSED_AMOUNT", typeof(double));
                dtResult.Columns.Add("CASH_TOTAL_INCOME", typeof(double));
                dtResult.Columns.Add("CASH_TOTAL_EXPENSE", typeof(double));
                dtResult.Columns.Add("CASH_TOTAL_REMAINDER", typeof(double));
                if (!Packages.PackageLib.IsPrgNetLite)
                {
                    dtResult.Columns.Add("CASH_FXTYPE", typeof(int));
                    dtResult.Columns.Add("CASH_LASTCLOSED_FXAMOUNT", typeof(double));
                    dtResult.Columns.Add("CASH_TOTAL_FXINCOME", typeof(double));
                    dtResult.Columns.Add("CASH_TOTAL_FXEXPENSE", typeof(double));
                    dtResult.Columns.Add("CASH_TOTAL_FXREMAINDER", typeof(double));
                }

                // Income and expense are not separate SQL columns. SUM(KASA.TUTAR) is taken per IO
                // value, and the loop below sorts each sum into income or expense.
                sbCmd.Append("SELECT KASAMAS.KSMAS_KOD CASH_CODE, KASAMAS.KSMAS_NAME CASH_NAME, KASAMAS.KSSONDEV_D CASH_LASTCLOSED_DATE, KASAMAS.KSSONDEV_T CASH_LASTCLOSED_AMOUNT, SUM(KASA.TUTAR) CASH_TOTAL_AMOUNT, KASA.IO CASH_IO");
                if (!Packages.PackageLib.IsPrgNetLite)
                {
                    sbCmd.Append(", SUM(KASA.DOVIZTUT) CASH_TOTAL_FXAMOUNT, KASAMAS.KSSONDEV_DOVIZ CASH_LASTCLOSED_FXAMOUNT, KASAMAS.DOVIZTIPI CASH_FXTYPE");
                }
                // The KASA filters sit in the ON clause rather than in WHERE, so the left join
                // keeps cash registers that have no later movements; such a register yields one
                // row with a null IO and null sums. Only KASA rows dated strictly after the last
                // closing date are counted.
                sbCmd.Append(" FROM " + RCDBCoreLib.GetDBFromTable("KASAMAS") + " LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("KASA") + " ON ((KASAMAS.KSMAS_KOD = KASA.KSMAS_KOD) AND (KASA.TARIH > KASAMAS.KSSONDEV_D)");

                if (RCCoreLib.Assigned(FintRows.CashMasterCode))
                {
                    sbCmd.Append(" AND (KASA.KSMAS_KOD = " + RCDBCoreLib.GetParam("CASHMASTERCODE") + ")");
                    bMaxParam = new BasicDBParameter { Name = "CASHMASTERCODE", NativeType = typeof(String), Value = FintRows.CashMasterCode };
                    // CASHMASTERCODE appears twice in the SQL, here and in the WHERE clause below,
                    // but it is registered once in the dictionary, so Fill receives a single
                    // parameter for that name.
                    if (!bParameters.Keys.Contains(bMaxParam.Name))
                    {
                        bParameters.Add(bMaxParam.Name, bMaxParam);
                    }
                }

                // Branch filter for KASA, built from the current logon's PackageSegmentValue;
                // KASAMAS gets the same filter in the WHERE clause.
                sbCmd.Append(" AND (KASA.SUBE_KODU = " + LogonDetail.currentLogonDetail.PackageSegmentValue.ToString() + ")");

                // Closes the ON clause opened after LEFT OUTER JOIN; all WHERE conditions must
                // come after this.
                sbCmd.Append(")");

                sbCmd = createWhereSQL(sbCmd, "(KASAMAS.SUBE_KODU = " + LogonDetail.currentLogonDetail.PackageSegmentValue.ToString() + ")");
                if (RCCoreLib.Assigned(FintRows.CashMasterCode))
                {
                    sbCmd = createWhereSQL(sbCmd, "(KASAMAS.KSMAS_KOD = " + RCDBCoreLib.GetParam("CASHMASTERCODE") + ")");
                }
                // In Lite mode only registers whose DOVIZTIPI is 0 are listed, in line with the
                // missing FX columns.
                if (Packages.PackageLib.IsPrgNetLite)
                {
                    sbCmd = createWhereSQL(sbCmd, "(KASAMAS.DOVIZTIPI = 0)");
                }

                // The GROUP BY lists every non-aggregated column that was selected, so the FX
                // columns are added to it only when they were selected.
                sbCmd.Append(" GROUP BY KASAMAS.KSMAS_KOD, KASA.IO, KASAMAS.KSMAS_NAME, KASAMAS.KSSONDEV_D, KASAMAS.KSSONDEV_T");
                if (!Packages.PackageLib.IsPrgNetLite)
                {
                    sbCmd.Append(", KASAMAS.KSSONDEV_DOVIZ, KASAMAS.DOVIZTIPI");
                }

                // Ordering by cash code lets the loop below treat a change of CASH_CODE as the end
                // of a register. Without it, one register's rows could be scattered and split over
                // several result rows.
                sbCmd.Append(" ORDER BY KASAMAS.KSMAS_KOD");

                dtSelected = Fill(sbCmd.ToString(), bParameters.Values.ToArray());
                // Sonuçların gruplandırılması ve satırlara bölünmesi

                string prvKSMAS = "__NULL__";
                // Running totals for the current cash code, reset whenever a new code starts.
                double tmpIncome = 0;
                double tmpExpense = 0;
                double tmpFXIncome = 0;
                double tmpFXExpense = 0;
                
                // A row is created before the loop so the first iteration can fill it. It is added
                // to dtResult only when its code ends or after the loop.
                DataRow drResult = dtResult.NewRow();
                foreach (DataRow dr in dtSelected.Rows)
                {
                    // The "__NULL__" sentinel means no code has been seen yet. Worked case: rows
                    // (K1,G,50), (K1,C,30), (K2,G,10). The first row takes the sentinel branch and
                    // starts K1. The second keeps K1 and adds 30 to expense. The third has a new
                    // code, so K1 is closed with income 50 and expense 30 and added, and K2 is
                    // started with fresh totals.
                    if ((prvKSMAS != "__NULL__") && (dr["CASH_CODE"].ToString() != prvKSMAS))
                    {
                        drResult["CASH_TOTAL_INCOME"] = tmpIncome;
                        drResult["CASH_TOTAL_EXPENSE"] = tmpExpense;
                        // Remainder = last closing + income - expense. For example, 100 closed, 50
                        // in and 30 out gives 120. A null last-closed amount counts as zero.
                        drResult["CASH_TOTAL_REMAINDER"] = ((drResult["CASH_LASTCLOSED_AMOUNT"] == DBNull.Value ? 0 : Double.Parse(drResult["CASH_LASTCLOSED_AMOUNT"].ToString())) + tmpIncome) - tmpExpense;
                        if (!Packages.PackageLib.IsPrgNetLite)
                        {
                            drResult["CASH_TOTAL_FXINCOME"] = tmpFXIncome;
                            drResult["CASH_TOTAL_FXEXPENSE"] = tmpFXExpense;
                            drResult["CASH_TOTAL_FXREMAINDER"] = ((drResult["CASH_LASTCLOSED_FXAMOUNT"] == DBNull.Value ? 0 : Double.Parse(drResult["CASH_LASTCLOSED_FXAMOUNT"].ToString())) + tmpFXIncome) - tmpFXExpense;
                        }
                        dtResult.Rows.Add(drResult);

                        // Starts the next cash code's row by copying its master fields and zeroing
                        // the totals, which are overwritten when the row closes.
                        prvKSMAS = dr["CASH_CODE"].ToString();
                        drResult = dtResult.NewRow();
                        drResult["CASH_CODE"] = dr["CASH_CODE"];
                        drResult["CASH_NAME"] = dr["CASH_NAME"];
                        drResult["CASH_LASTCLOSED_DATE"] = dr["CASH_LASTCLOSED_DATE"];
                        drResult["CASH_LASTCLOSED_AMOUNT"] = dr["CASH_LASTCLOSED_AMOUNT"];
                        drResult["CASH_TOTAL_INCOME"] = 0;
                        drResult["CASH_TOTAL_EXPENSE"] = 0;
                        drResult["CASH_TOTAL_REMAINDER"] = 0;
                        if (!Packages.PackageLib.IsPrgNetLite)
                        {
                            drResult["CASH_FXTYPE"] = dr["CASH_FXTYPE"];
                            drResult["CASH_LASTCLOSED_FXAMOUNT"] = dr["CASH_LASTCLOSED_FXAMOUNT"];
                            drResult["CASH_TOTAL_FXINCOME"] = 0;
                            drResult["CASH_TOTAL_FXEXPENSE"] = 0;
                            drResult["CASH_TOTAL_FXREMAINDER"] = 0;
                        }
                        tmpIncome = 0;
                        tmpExpense = 0;
                        tmpFXIncome = 0;
                        tmpFXExpense = 0;
                    }
                    else if (prvKSMAS == "__NULL__")
                    {
                        // Reached for the first data row only; it takes over the row created
                        // before the loop.
                        prvKSMAS = dr["CASH_CODE"].ToString();
                        drResult["CASH_CODE"] = dr["CASH_CODE"];
                        drResult["CASH_NAME"] = dr["CASH_NAME"];
                        drResult["CASH_LASTCLOSED_DATE"] = dr["CASH_LASTCLOSED_DATE"];
                        drResult["CASH_LASTCLOSED_AMOUNT"] = dr["CASH_LASTCLOSED_AMOUNT"];
                        drResult["CASH_TOTAL_INCOME"] = 0;
                        drResult["CASH_TOTAL_EXPENSE"] = 0;
                        drResult["CASH_TOTAL_REMAINDER"] = 0;
                        if (!Packages.PackageLib.IsPrgNetLite)
                        {
                            drResult["CASH_FXTYPE"] = dr["CASH_FXTYPE"];
                            drResult["CASH_LASTCLOSED_FXAMOUNT"] = dr["CASH_LASTCLOSED_FXAMOUNT"];
                            drResult["CASH_TOTAL_FXINCOME"] = 0;
                            drResult["CASH_TOTAL_FXEXPENSE"] = 0;
                            drResult["CASH_TOTAL_FXREMAINDER"] = 0;
                        }
                        tmpIncome = 0;
                        tmpExpense = 0;
                        tmpFXIncome = 0;
                        tmpFXExpense = 0;
                    }

                    // Rows with IO G add to income and rows with C add to expense. Any other IO,
                    // including the null of a register with no movements, adds nothing, so its
                    // null sum is never parsed and its remainder equals its last closed amount.
                    if (dr["CASH_IO"].ToString() == "G")
                    {
                        tmpIncome = tmpIncome + Double.Parse(dr["CASH_TOTAL_AMOUNT"].ToString());
                        if (!Packages.PackageLib.IsPrgNetLite)
                        {
                            tmpFXIncome = tmpFXIncome + Double.Parse(dr["CASH_TOTAL_FXAMOUNT"].ToString());
                        }
                    }
                    else if (dr["CASH_IO"].ToString() == "C")
                    {
                        tmpExpense = tmpExpense + Double.Parse(dr["CASH_TOTAL_AMOUNT"].ToString());
                        if (!Packages.PackageLib.IsPrgNetLite)
                        {
                            tmpFXExpense = tmpFXExpense + Double.Parse(dr["CASH_TOTAL_FXAMOUNT"].ToString());
                        }
                    }
                }
                // Flushes the last cash code's row, which the loop never closes. On an empty query
                // nothing is added, and an empty table with the schema above is returned.
                if (dtSelected.Rows.Count > 0)
                {
                    drResult["CASH_TOTAL_INCOME"] = tmpIncome;
                    drResult["CASH_TOTAL_EXPENSE"] = tmpExpense;
                    drResult["CASH_TOTAL_REMAINDER"] = ((drResult["CASH_LASTCLOSED_AMOUNT"] == DBNull.Value ? 0 : Double.Parse(drResult["CASH_LASTCLOSED_AMOUNT"].ToString())) + tmpIncome) - tmpExpense;
                    if (!Packages.PackageLib.IsPrgNetLite)
                    {
                        drResult["CASH_TOTAL_FXINCOME"] = tmpFXIncome;
                        drResult["CASH_TOTAL_FXEXPENSE"] = tmpFXExpense;
                        drResult["CASH_TOTAL_FXREMAINDER"] = ((drResult["CASH_LASTCLOSED_FXAMOUNT"] == DBNull.Value ? 0 : Double.Parse(drResult["CASH_LASTCLOSED_FXAMOUNT"].ToString())) + tmpFXIncome) - tmpFXExpense;
                    }
                    dtResult.Rows.Add(drResult);
                }

                return dtResult;
                
            }
        }
        #endregion

        #region Class Variables
        /// <summary>
        /// Set in DoBeforeReportSetup with an as cast, so it is null when the input data is of
        /// another type; the data module reads the input data on its own.
        /// </summary>
        private IFDOfCashFinalStateList fIdCashFinalStateList;

        #endregion

        #region Overriden methods
        protected override void DoFillReportHeaderDescriptionText(ReportDescription reportDescription)
        {
            base.DoFillReportHeaderDescriptionText(reportDescription);
        }

        /// <summary>
        /// Adds the report fields to the RFields class. Each field added to the RFields
        /// occupies one report column.
        /// </summary>
        /// <param name="RFields">Used to add the fields to be printed in the report</param>
        protected override void DoFillRCFieldsList(RCReportFields RFields)
        {
            // i numbers the columns in order, so the core fields take indices 0 to 6 and the FX
            // fields, when present, take 7 to 11.
            int i = 0;
            #region hamdetaylar
            
            RFields.AddRCReportTextField("CASH_CODE", i++, 6, 318);
            RFields.AddRCReportTextField("CASH_NAME", i++, 6, 319);
            RFields.AddRCReportDateField("CASH_LASTCLOSED_DATE", i++, 6, 302);
            RFields.AddRCReportFloatPointField("CASH_LASTCLOSED_AMOUNT", i++, NDSType.Amount, 6, 303);
            RFields.AddRCReportFloatPointField("CASH_TOTAL_INCOME", i++, NDSType.Amount, 6, 326);
            RFields.AddRCReportFloatPointField("CASH_TOTAL_EXPENSE", i++, NDSType.Amount, 6, 327);
            RFields.AddRCReportFloatPointField("CASH_TOTAL_REMAINDER", i++, NDSType.Amount, 6, 433);
            if (!Packages.PackageLib.IsPrgNetLite)
            {
                RFields.AddRCReportIntegerField("CASH_FXTYPE", i++, 6, 309);
                RFields.AddRCReportFloatPointField("CASH_LASTCLOSED_FXAMOUNT", i++, NDSType.Amount, 6, 324);
                RFields.AddRCReportFloatPointField("CASH_TOTAL_FXINCOME", i++, NDSType.Amount, 6, 211);
                RFields.AddRCReportFloatPointField("CASH_TOTAL_FXEXPENSE", i++, NDSType.Amount, 6, 212);
                RFields.AddRCReportFloatPointField("CASH_TOTAL_FXREMAINDER", i++, NDSType.Amount, 6, 1062);
            }
            #endregion
        }

        protected override void DoFillPageFooterDataList(FooterFieldDatas footerFields)
        {
            base.DoFillPageFooterDataList(footerFields);
            // k runs from 3 to 6, the same indices given to CASH_LASTCLOSED_AMOUNT through
            // CASH_TOTAL_REMAINDER in DoFillRCFieldsList, so each sum lines up with its field. The
            // FX columns get no footer total.
            int k = 3;
            footerFields.AddFooterField(0, k++, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["CASH_LASTCLOSED_AMOUNT"], RCRDLFunctions.Sum));
            footerFields.AddFooterField(0, k++, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["CASH_TOTAL_INCOME"], RCRDLFunctions.Sum));
            footerFields.AddFooterField(0, k++, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["CASH_TOTAL_EXPENSE"], RCRDLFunctions.Sum));
            footerFields.AddFooterField(0, k++, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["CASH_TOTAL_REMAINDER"], RCRDLFunctions.Sum));
        }

        /// <summary>
        /// Returns a DataTable with necessary fields filled with proper data value using DAL objects.
        /// </summary>
        protected override DataTable DoGetDataTable(RCDataParameterCollection dataParams)
        {
            // The session is opened before the data module and stays open for the whole query. The
            // cast inside GetDataSet requires IFDOfCashFinalStateList input.
            using (ClientDBSession session = new ClientDBSession(GetReportData.LogonDetail, true))
            using (CashFinalStateListReportDM cashFinalStateListDM = new CashFinalStateListReportDM(this))
            {
                return cashFinalStateListDM.GetDataSet(GetReportData);
            }
        }

        protected override void DoFillHeaderFooterRowCounts(FootersRowDimentions footerRowDim)
        {
            base.DoFillHeaderFooterRowCounts(footerRowDim);
        }

        protected override void DoBeforeReportSetup()
        {
            base.DoBeforeReportSetup();

            fIdCashFinalStateList = GetReportData.InputData as IFDOfCashFinalStateList;
        }

        #endregion

        public CashFinalStateListReport(ReportData reportData, int reportId) : base(reportData, reportId) { }
	}
}
