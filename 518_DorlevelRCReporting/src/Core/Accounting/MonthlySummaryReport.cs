/*
 * Builds a per-account, per-month accounting summary table and the report layout that shows it.
 * DoGetDataTable opens a client database session and passes the report input to the nested data
 * manager. Its GetDataSet builds a fixed schema and, depending on PrintAdjustedValues, either
 * reads precomputed monthly columns or groups postings by month. Either way it produces one row
 * per account and month, holding monthly debits and credits, running totals from BeginMonth, and
 * balances. A computed month-name column is added last, from localized names loaded at the start
 * of GetDataSet. On the layout side, DoFillRCFieldsList declares the fields, DoBeforeReportSetup
 * caches the input, and DoFillGroupingInformation groups rows by account code under a two-row
 * header whose name column depends on that cached input.
 */
using System;
using System.Collections.Generic;
using System.Data;
using RCFRBridge;
using Dorlevel.POPS.Core.Accounting.Reports.Common;
using Dorlevel.DAL.Core.Accounting.Reports.Common;
using Dorlevel.DAL.Core.Accounting.Reports;
using Dorlevel.DAL.Core.Common;
using Dorlevel.Database;
using Dorlevel.Reporting;
using Dorlevel.Reporting.Grouping;
using Dorlevel.Reporting.Style;
using Dorlevel.ReportingService;
using RCReporting.Common.Accounting;
using Dorlevel.Database.DAL;
using Dorlevel.Data;
using Dorlevel.Core;
using Dorlevel.Forerunner;
using System.Text;
using System.Linq;

namespace Dorlevel.RCReporting.Core.Accounting
{
    /// <summary>
    /// Report whose rows come from MonthlySummaryReportDM and whose column captions are shown
    /// inside each account's group header rather than in a table header.
    /// </summary>
    public class MonthlySummaryReport : RCStandardReport
    {
        #region Constructors...
        public MonthlySummaryReport(ReportData reportData, int reportId)
            : base(reportData, reportId)
        {
        }
        #endregion

        #region Private Class

        /// <summary>
        /// Input of the current run, set in DoBeforeReportSetup with an as cast, so it is null when
        /// InputData is of another type; CreateGroupHeaderForAccCodeGroup reads it.
        /// </summary>
        private IFDOfMonthlySummary fIdOfMonthlySummary;

        #region Sql Data Manager

        /// <summary>
        /// Builds the report's DataTable. GetDataSet is the entry point, and it fills fvalues first
        /// because the month-name column expression is built from that array.
        /// </summary>
        private class MonthlySummaryReportDM : AccountingCommonDM
        {
            /// <summary>
            /// Read from FrBridgeGlobal in the constructor; null when RCBasisClass is not an IGV.
            /// </summary>
            private IGV G_V;
            private RCBaseReport parentReport;

            /// <summary>
            /// Loads the twelve localized month names, resources 901 to 912 in group 12, into
            /// fvalues in that order, so fvalues[0] pairs with month key 1 and fvalues[11] with key
            /// 12 in setColumnRTMExpression.
            /// </summary>
            private void beginSetColumnRTMExpression()
            {
                List<LanguageResource> resources = new List<LanguageResource>();
                resources.Add(new LanguageResource(12, 901));  // ocak
                resources.Add(new LanguageResource(12, 902));  // subat
                resources.Add(new LanguageResource(12, 903));  // mart 
                resources.Add(new LanguageResource(12, 904));  // nisan 
                resources.Add(new LanguageResource(12, 905));  // mayis 
                resources.Add(new LanguageResource(12, 906));  // haziran
                resources.Add(new LanguageResource(12, 907));  // temmuz  
                resources.Add(new LanguageResource(12, 908));  // agustos  
                resources.Add(new LanguageResource(12, 909));  // eylul 
                resources.Add(new LanguageResource(12, 910));  // ekim
                resources.Add(new LanguageResource(12, 911));  // kasim 
                resources.Add(new LanguageResource(12, 912));  // aralik 


                // setColumnRTMExpression reads fvalues by index 0 to 11, so the returned array
                // needs at least twelve entries in the order of the list above.
                fvalues = LanguageContext.GetResources(LogonDetail.currentLogonDetail, resources);
            }
            /// <summary>
            /// Adds ACC_MONTHASNAME as a computed string column derived from ACC_MONTH and returns
            /// the same table it changed. A second call on one table would throw
            /// DuplicateNameException, so each path of GetDataSet calls it exactly once, just
            /// before returning.
            /// </summary>
            private DataTable arrangeDataTableRTMColumns(DataTable dtAccMonSum)
            {
                DataColumn dc = new DataColumn("ACC_MONTHASNAME", typeof(string));
                dc.Expression = setColumnRTMExpression(dtAccMonSum.Columns["ACC_MONTH"]);
                dtAccMonSum.Columns.Add(dc);

                return dtAccMonSum;
                
            }
            /// <summary>
            /// Localized month names filled by beginSetColumnRTMExpression; while still null,
            /// building the ACC_MONTH expression throws NullReferenceException.
            /// </summary>
            private string[] fvalues;
            /// <summary>
            /// Returns a DataColumn expression only for a column named ACC_MONTH, matched ignoring
            /// case; any other column gets an empty string. The expression pairs keys 1 through 12
            /// with fvalues[0] through fvalues[11] and passes an empty string as the last argument,
            /// so ACC_MONTH 3 maps to fvalues[2].
            /// </summary>
            private string setColumnRTMExpression(DataColumn dc)
            {
                if (dc.ColumnName.Equals("ACC_MONTH", StringComparison.InvariantCultureIgnoreCase))
                    return RTMColumnExpressionAttribute.GetKeyValueExpression("ACC_MONTH",
                         new byte[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12 },
                         new string[] { fvalues[0], fvalues[1], fvalues[2], fvalues[3], fvalues[4], fvalues[5], fvalues[6], fvalues[7], fvalues[8], fvalues[9], fvalues[10], fvalues[11] },
                         "");

                return string.Empty;
            }

            /// <summary>
            /// Keeps the owning report and reads RCBasisClass from a FrBridgeGlobal that is
            /// disposed as soon as the value has been read.
            /// </summary>
            public MonthlySummaryReportDM(RCBaseReport parentReport)
            {
                this.parentReport = parentReport;

                using (FrBridgeGlobal frbridgeGlobal = new FrBridgeGlobal())
                {
                    G_V = frbridgeGlobal.RCBasisClass as IGV; ;
                }
            }

            /// <summary>
            /// Builds the summary table for reportdata.InputData, which must be an
            /// IFDOfMonthlySummary or the direct cast throws InvalidCastException. Rows come from
            /// one of two queries chosen by PrintAdjustedValues, and the month-name column is added
            /// at the end.
            /// </summary>
            public DataTable GetDataSet(ReportData reportdata)
            {
                // Must run before arrangeDataTableRTMColumns, which reads fvalues.
                beginSetColumnRTMExpression();

                DataTable dt = new DataTable();
                DataTable dtNew = new DataTable();
                StringBuilder sbSql = new StringBuilder("");

                // Shared by every filter call in this method and passed to Fill as one array, so
                // both halves of the adjusted query draw on the same parameter set.
                Dictionary<string, Dorlevel.Database.DAL.BasicDBParameter> fmuhDBParam = new Dictionary<string, Dorlevel.Database.DAL.BasicDBParameter>();
                BasicDBParameter fdbp = new BasicDBParameter();

                IFDOfMonthlySummary fidMonthlySumm = (IFDOfMonthlySummary)reportdata.InputData;

                DataRow dr;
                DataRow[] drs = new DataRow[1];
                DateTime currentDate;
                DateTime currentDate2;

                // Both DateTime constructions throw ArgumentOutOfRangeException when BeginMonth or
                // EndMonth lies outside 1 to 12, before any query runs. For EndMonth 2,
                // DaysInMonth gives 28 or 29 depending on Year.
                currentDate = new DateTime(fidMonthlySumm.Year, fidMonthlySumm.BeginMonth, 1);
                currentDate2 = new DateTime(fidMonthlySumm.Year, fidMonthlySumm.EndMonth, DateTime.DaysInMonth(fidMonthlySumm.Year, fidMonthlySumm.EndMonth));


                // CUST_ROWID numbers rows in insertion order from 0, so the first month row added
                // gets 0, the next 1, and so on.
                DataColumn custIdCol = new DataColumn();
                DataColumn[] colarray = new DataColumn[1];
                custIdCol.AutoIncrement = true;
                custIdCol.DataType = typeof(Int32);
                custIdCol.ColumnName = "CUST_ROWID";
                custIdCol.AutoIncrementSeed = 0;
                custIdCol.AutoIncrementStep = 1;
                colarray[0] = custIdCol;
                dtNew.Columns.Add(custIdCol);

                // Result schema: one row per account and month, with the month's debit and credit,
                // their running totals, and running debit minus running credit as the balance, for
                // both amounts and quantities.
                dtNew.Columns.Add("ACC_CODE", typeof(string));
                dtNew.Columns.Add("ACC_NAME", typeof(string));
                dtNew.Columns.Add("ACC_MONTH", typeof(byte));
                dtNew.Columns.Add("ACC_AMOUNTD", typeof(double));
                dtNew.Columns.Add("ACC_AMOUNTC", typeof(double));
                dtNew.Columns.Add("ACC_CUMUL_AMOUNTD", typeof(double));
                dtNew.Columns.Add("ACC_CUMUL_AMOUNTC", typeof(double));
                dtNew.Columns.Add("ACC_AMOUNT_BALANCE", typeof(double));
                dtNew.Columns.Add("ACC_QUANTITYD", typeof(double));
                dtNew.Columns.Add("ACC_QUANTITYC", typeof(double));
                dtNew.Columns.Add("ACC_CUMUL_QUANTITYD", typeof(double));
                dtNew.Columns.Add("ACC_CUMUL_QUANTITYC", typeof(double));
                dtNew.Columns.Add("ACC_QUANTITY_BALANCE", typeof(double));
                // An inverted month range yields a table with no rows that still has the full
                // schema and the month-name column.
                if (fidMonthlySumm.BeginMonth > fidMonthlySumm.EndMonth)
                {
                    arrangeDataTableRTMColumns(dtNew);
                    return dtNew;
                }

                // Without adjusted values, each queried row is one account holding per-month
                // columns for each side. The loop below reads them as BOAY_TUT, ALAY_TUT, BOAY_MIK
                // and ALAY_MIK, each followed by the month number.
                if (!fidMonthlySumm.PrintAdjustedValues)
                {
                    if (fidMonthlySumm.IncludeBranchesOrEntities)
                        sbSql.Append("SELECT * FROM " + RCDBCoreLib.GetDBFromTable("MUPLANSUBETOPLAM MUPLAN"));
                    else
                        sbSql.Append("SELECT * FROM " + RCDBCoreLib.GetDBFromTable("MUPLANSUBEOTR MUPLAN"));

                    // Appends the accounting filters to sbSql and adds their parameters to
                    // fmuhDBParam.
                    CreateWhereClausesforAccounting(fidMonthlySumm, sbSql, ref fmuhDBParam);
                    // Unless branches or entities are included, rows are limited to the current
                    // logon's PackageSegmentValue or to SUBE_KODU -1.
                    if (!fidMonthlySumm.IncludeBranchesOrEntities)
                        sbSql = createWhereSQL(sbSql,
                             " ((SUBE_KODU =" + LogonDetail.currentLogonDetail.PackageSegmentValue.ToString() + ")" +
                             " OR " +
                             "(SUBE_KODU = -1))");
                }
                else
                {
                    // Adjusted path: first pre-seed one zero row per month from BeginMonth to
                    // EndMonth with no account code. These rows take the first account's code when
                    // the first result row is read. If the query returns nothing, they are
                    // returned as they are, with ACC_CODE and ACC_NAME null.
                    for (int i = fidMonthlySumm.BeginMonth; i < fidMonthlySumm.EndMonth + 1; i++)
                    {
                        dr = dtNew.NewRow();
                        dr["ACC_MONTH"] = i;

                        dr["ACC_AMOUNTD"] = 0;
                        dr["ACC_AMOUNTC"] = 0;

                        dr["ACC_CUMUL_AMOUNTD"] = 0;
                        dr["ACC_CUMUL_AMOUNTC"] = 0;

                        dr["ACC_AMOUNT_BALANCE"] = 0;

                        dr["ACC_QUANTITYD"] = 0;
                        dr["ACC_QUANTITYC"] = 0;

                        dr["ACC_CUMUL_QUANTITYD"] = 0;
                        dr["ACC_CUMUL_QUANTITYC"] = 0;

                        dr["ACC_QUANTITY_BALANCE"] = 0;

                        dtNew.Rows.Add(dr);
                    }

                    StringBuilder sbSql2 = new StringBuilder(string.Empty);

                    // sbSql2 is a select fragment opened with a parenthesis and left unclosed, so
                    // it can be reused for both halves of the UNION ALL. Each half adds its own
                    // join, filters and a GROUP BY that closes it, giving one row per account,
                    // month and BA with the summed amount and quantity, each wrapped in RCDBIsNull
                    // with 0.
                    sbSql2.Append("(" +
                        "SELECT HESAP_KODU,HS_ADI, AY_KODU," + RCDBCoreLib.RCDBIsNull("BA","0")+" BA,");

                    sbSql2.Append(RCDBCoreLib.RCDBIsNull("SUM(FIRMADOVTUT)", "0") + " TOPFIRMADOVTUT," +
                                  RCDBCoreLib.RCDBIsNull("SUM(MIKTAR)", "0") + " TOPMIKTAR ");

                    if (fidMonthlySumm.IncludeBranchesOrEntities)
                        sbSql2.Append(" FROM " + RCDBCoreLib.GetDBFromTable("MUPLANSUBEMIZANTOPLAM MUPLAN"));
                    else
                        sbSql2.Append(" FROM " + RCDBCoreLib.GetDBFromTable("MUPLANSUBEMIZANOTR MUPLAN"));

                    
                    sbSql.Append(sbSql2.ToString());

                    sbSql.Append(" INNER JOIN " + RCDBCoreLib.GetDBFromTable("MUHFIS") + " ON (HES_KOD = HESAP_KODU) " +
                        " WHERE AGM='M'");
                    // Each half has its own WHERE, so the accounting filters and the branch limit
                    // are appended to both halves separately.
                    CreateAccountingFilterClauses(fidMonthlySumm, sbSql, ref fmuhDBParam);

                    if (!fidMonthlySumm.IncludeBranchesOrEntities)
                        sbSql = createWhereSQL(sbSql,
                             " ((MUPLAN.SUBE_KODU =" + LogonDetail.currentLogonDetail.PackageSegmentValue.ToString() + ")" +
                             " OR " +
                             "(MUPLAN.SUBE_KODU = -1))");

                    // The closing parenthesis ends the first subquery opened by sbSql2.
                    sbSql.Append(" GROUP BY HESAP_KODU,HS_ADI,BA,AY_KODU" + ")");
                    // Both halves share the select list in sbSql2. The first half matches entries
                    // posted to the account code itself with AGM 'M'. The second matches entries
                    // on codes of the form code-suffix with any other AGM. UNION ALL keeps rows
                    // that come out identical.
                    sbSql.Append(" UNION ALL ");
                    sbSql.Append(sbSql2.ToString());

                    sbSql.Append(" INNER JOIN " + RCDBCoreLib.GetDBFromTable("MUHFIS") + " ON (HES_KOD LIKE " + "HESAP_KODU" + RCDBCoreLib.DBConcat() + "'-%') " +
                        " WHERE AGM<>'M'");
                    CreateAccountingFilterClauses(fidMonthlySumm, sbSql, ref fmuhDBParam);

                    if (!fidMonthlySumm.IncludeBranchesOrEntities)
                        sbSql = createWhereSQL(sbSql,
                             " ((MUPLAN.SUBE_KODU =" + LogonDetail.currentLogonDetail.PackageSegmentValue.ToString() + ")" +
                             " OR " +
                             "(MUPLAN.SUBE_KODU = -1))");

                    sbSql.Append(" GROUP BY HESAP_KODU,HS_ADI,BA,AY_KODU" + ")");
                    // The loop below relies on this ordering. Each account's rows must be
                    // contiguous for the fiCompare change test, and months must ascend both for
                    // the running totals and for CarryForwardFinalTotals, which fills the months
                    // after the last one seen.
                    sbSql.Append(" ORDER BY HESAP_KODU,AY_KODU");
                }
                // The result has one row per account in the unadjusted path, and one row per
                // account, month and BA in the adjusted path.
                dt = Fill(sbSql.ToString(), fmuhDBParam.Values.ToArray());

                // Running totals for the account currently being processed; each balance is
                // running debit minus running credit.
                double firstCredit = 0;
                double firstDebit = 0;
                double firstDebitQ = 0;
                double firstCreditQ = 0;

                double firstBalance = 0;
                double firstBalanceQ = 0;

                // Sentinel meaning no account has been seen yet; in the adjusted path it then
                // holds the code of the account whose rows are being read.
                string fiCompare="__NULL__";

                // Month of the last adjusted row read, used to decide which months
                // CarryForwardFinalTotals fills.
                int mon = 0;



                foreach (DataRow dtrow in dt.Rows)
                {
                    // Each result row is one account, and its month rows are built in one pass
                    // with running totals starting at BeginMonth, not at month 1. For BeginMonth 3
                    // to EndMonth 5 with debits 100, 0, 50 and credits 0, 30, 0, the cumulative
                    // debits are 100, 100, 150, the cumulative credits 0, 30, 30 and the balances
                    // 100, 70, 120.
                    if (!fidMonthlySumm.PrintAdjustedValues)
                    {
                        firstCredit = 0;
                        firstDebit = 0;
                        firstCreditQ = 0;
                        firstDebitQ = 0;

                        firstBalance = 0;
                        firstBalanceQ = 0;
                        for (int i = fidMonthlySumm.BeginMonth; i < fidMonthlySumm.EndMonth + 1; i++)
                        {
                            dr = dtNew.NewRow();
                            dr["ACC_MONTH"] = i;

                            dr["ACC_CODE"] = dtrow["HESAP_KODU"];
                            dr["ACC_NAME"] = dtrow["HS_ADI"];

                            // The column for month i is named by appending i. A DBNull value
                            // becomes an empty string, which double.Parse rejects with
                            // FormatException, so these columns must hold values.
                            dr["ACC_AMOUNTD"] = double.Parse(dtrow["BOAY_TUT" + i].ToString());
                            dr["ACC_AMOUNTC"] = double.Parse(dtrow["ALAY_TUT" + i].ToString());

                            firstDebit += double.Parse(dtrow["BOAY_TUT" + i].ToString());
                            dr["ACC_CUMUL_AMOUNTD"] = firstDebit;

                            firstCredit += double.Parse(dtrow["ALAY_TUT" + i].ToString());
                            dr["ACC_CUMUL_AMOUNTC"] = firstCredit;


                            dr["ACC_QUANTITYD"] = double.Parse(dtrow["BOAY_MIK" + i].ToString());
                            dr["ACC_QUANTITYC"] = double.Parse(dtrow["ALAY_MIK" + i].ToString());

                            firstDebitQ += double.Parse(dtrow["BOAY_MIK" + i].ToString());
                            dr["ACC_CUMUL_QUANTITYD"] = firstDebitQ;

                            firstCreditQ += double.Parse(dtrow["ALAY_MIK" + i].ToString());
                            dr["ACC_CUMUL_QUANTITYC"] = firstCreditQ;

                            dr["ACC_AMOUNT_BALANCE"] = firstDebit - firstCredit;
                            dr["ACC_QUANTITY_BALANCE"] = firstDebitQ - firstCreditQ;


                            dtNew.Rows.Add(dr);
                        }
                    }
                    else
                    {
                        // A new account code closes the previous account: its final totals are
                        // carried into the months after its last row, the accumulators restart,
                        // and zero rows are added for the new account before its first amount is
                        // applied.
                        if (fiCompare != "__NULL__")
                        {
                            if (dtrow["HESAP_KODU"].ToString() != fiCompare)
                            {
                                // The balances passed here come from firstBalance and
                                // firstBalanceQ, which hold the values set by the last in-range
                                // row processed.
                                CarryForwardFinalTotals(dtNew, fidMonthlySumm, mon, fiCompare, firstDebit, firstCredit, firstDebitQ, firstCreditQ, firstBalance, firstBalanceQ);

                                firstCredit = 0;
                                firstDebit = 0;
                                firstCreditQ = 0;
                                firstDebitQ = 0;
                                mon = 0;
                                fiCompare = dtrow["HESAP_KODU"].ToString();

                                // Same zero rows as the pre-seeded ones, but carrying the new
                                // account's code and name so the Select below can find them.
                                for (int i = fidMonthlySumm.BeginMonth; i < fidMonthlySumm.EndMonth + 1; i++)
                                {
                                    dr = dtNew.NewRow();
                                    dr["ACC_MONTH"] = i;

                                    dr["ACC_CODE"] = dtrow["HESAP_KODU"];
                                    dr["ACC_NAME"] = dtrow["HS_ADI"];

                                    dr["ACC_AMOUNTD"] = 0;
                                    dr["ACC_AMOUNTC"] = 0;

                                    dr["ACC_CUMUL_AMOUNTD"] = 0;
                                    dr["ACC_CUMUL_AMOUNTC"] = 0;

                                    dr["ACC_AMOUNT_BALANCE"] = 0;

                                    dr["ACC_QUANTITYD"] = 0;
                                    dr["ACC_QUANTITYC"] = 0;

                                    dr["ACC_CUMUL_QUANTITYD"] = 0;
                                    dr["ACC_CUMUL_QUANTITYC"] = 0;

                                    dr["ACC_QUANTITY_BALANCE"] = 0;


                                    dtNew.Rows.Add(dr);
                                }

                            }
                        }
                        else //for the first time
                        {
                            // On the first adjusted row, dtNew holds only the pre-seeded month
                            // rows, so every one of them is stamped with this account's code and
                            // name.
                            for (int i = 0; i < dtNew.Rows.Count; i++)
                            {
                                dtNew.Rows[i]["ACC_CODE"] = dtrow["HESAP_KODU"];
                                dtNew.Rows[i]["ACC_NAME"] = dtrow["HS_ADI"];
                            }
                            fiCompare = dtrow["HESAP_KODU"].ToString();
                        }

                        // Any exception while parsing AY_KODU or the amounts, or while looking up
                        // the month row, is caught and ignored. The row then adds nothing beyond
                        // what was written before the throw.
                        try
                        {
                            // If the conversion throws, mon keeps its previous value because the
                            // assignment does not run.
                            mon = Convert.ToByte(dtrow["AY_KODU"].ToString());
                            // Rows for months outside the requested range add nothing, though mon
                            // still records their month.
                            if (mon >= fidMonthlySumm.BeginMonth && mon <= fidMonthlySumm.EndMonth)
                            {
                                // Finds the month row for this account; if none matches, drs[0]
                                // throws and the catch skips the row.
                                drs = dtNew.Select("ACC_MONTH = " + mon.ToString() + "AND ACC_CODE ='" + dtrow["HESAP_KODU"].ToString() + "'");

                                // BA "2" adds to the credit side, and any other value adds to the
                                // debit side. Both UNION halves can return a row for the same
                                // month and side, and each one adds to the same month row.
                                if (dtrow["BA"].ToString() == "2")
                                {
                                    drs[0]["ACC_AMOUNTC"] = double.Parse(drs[0]["ACC_AMOUNTC"].ToString()) + double.Parse(dtrow["TOPFIRMADOVTUT"].ToString());
                                    drs[0]["ACC_QUANTITYC"] = double.Parse(drs[0]["ACC_QUANTITYC"].ToString()) + double.Parse(dtrow["TOPMIKTAR"].ToString());
                                    firstCredit += double.Parse(dtrow["TOPFIRMADOVTUT"].ToString());
                                    firstCreditQ += double.Parse(dtrow["TOPMIKTAR"].ToString());
                                }
                                else
                                {
                                    drs[0]["ACC_AMOUNTD"] = double.Parse(drs[0]["ACC_AMOUNTD"].ToString()) + double.Parse(dtrow["TOPFIRMADOVTUT"].ToString()); ;
                                    drs[0]["ACC_QUANTITYD"] = double.Parse(drs[0]["ACC_QUANTITYD"].ToString()) + double.Parse(dtrow["TOPMIKTAR"].ToString());
                                    firstDebit += double.Parse(dtrow["TOPFIRMADOVTUT"].ToString());
                                    firstDebitQ += double.Parse(dtrow["TOPMIKTAR"].ToString());
                                }
                                // The cumulative and balance columns are overwritten on every row
                                // for the month, so the month ends with the totals after all its
                                // rows. Example: from totals of 0, month 4 gets a debit of 100 and
                                // then a credit of 40, ending with cumulative debit 100,
                                // cumulative credit 40 and balance 60.
                                drs[0]["ACC_CUMUL_AMOUNTD"] = firstDebit;

                                drs[0]["ACC_CUMUL_AMOUNTC"] = firstCredit;

                                drs[0]["ACC_CUMUL_QUANTITYD"] = firstDebitQ;

                                drs[0]["ACC_CUMUL_QUANTITYC"] = firstCreditQ;


                                firstBalance = firstDebit - firstCredit;
                                drs[0]["ACC_AMOUNT_BALANCE"] = firstBalance;
                                firstBalanceQ = firstDebitQ - firstCreditQ;
                                drs[0]["ACC_QUANTITY_BALANCE"] = firstBalanceQ;
                            }
                        }
                        catch (Exception)
                        {

                        }
                    }
                }
                // The last account's months after its last row also get its final running totals
                // and balances.
                if (fidMonthlySumm.PrintAdjustedValues && fiCompare != "__NULL__")
                {
                    // Here the balances are recomputed from the final totals rather than taken
                    // from firstBalance. When no row was read, fiCompare is still the sentinel and
                    // nothing is carried.
                    CarryForwardFinalTotals(dtNew, fidMonthlySumm, mon, fiCompare, firstDebit, firstCredit, firstDebitQ, firstCreditQ, firstDebit - firstCredit, firstDebitQ - firstCreditQ);
                }
                // Same final step as the early return for an inverted range.
                arrangeDataTableRTMColumns(dtNew);
                return dtNew;

            }

            /// <summary>
            /// Writes an account's final running totals and the given balances into its rows for
            /// the months after mon, from no earlier than BeginMonth up to EndMonth. Each such month
            /// must already have a row for the account, or drs[0] throws.
            /// </summary>
            private void CarryForwardFinalTotals(DataTable dtNew, IFDOfMonthlySummary fidMonthlySumm, int mon, string fiCompare, double firstDebit, double firstCredit, double firstDebitQ, double firstCreditQ, double amountBalance, double quantityBalance)
            {
                DataRow[] drs;
                // Example: mon 5 with BeginMonth 1 and EndMonth 8 fills months 6 to 8; mon 0, or
                // any mon below BeginMonth, starts at BeginMonth; mon at or above EndMonth fills
                // nothing.
                for (int i = Math.Max(mon + 1, fidMonthlySumm.BeginMonth); i < fidMonthlySumm.EndMonth + 1; i++)
                {
                    // Only the cumulative and balance columns change here; the monthly debit and
                    // credit columns are left as they are.
                    drs = dtNew.Select("ACC_MONTH = " + i.ToString() + "AND ACC_CODE ='" + fiCompare + "'");
                    drs[0]["ACC_CUMUL_AMOUNTD"] = firstDebit;
                    drs[0]["ACC_CUMUL_AMOUNTC"] = firstCredit;

                    drs[0]["ACC_CUMUL_QUANTITYD"] = firstDebitQ;
                    drs[0]["ACC_CUMUL_QUANTITYC"] = firstCreditQ;

                    drs[0]["ACC_AMOUNT_BALANCE"] = amountBalance;
                    drs[0]["ACC_QUANTITY_BALANCE"] = quantityBalance;
                }
            }


        }

        #endregion
        
        #endregion
        
       
       #region Group Header Creators

        /// <summary>
        /// Builds the two-row header shown above each account group. Row 0 holds the ACC_CODE
        /// caption, the code and the account name; row 1 holds the captions of the eleven data
        /// columns in the order DoFillRCFieldsList indexes them 0 to 10. It reads
        /// fIdOfMonthlySummary, so DoBeforeReportSetup must have set it first or the
        /// AccountNameType check throws NullReferenceException.
        /// </summary>
        private FooterFieldDatas CreateGroupHeaderForAccCodeGroup()
        {
            FooterFieldDatas groupHeaderData = new FooterFieldDatas();
            // Column counter for row 1 only; row 0 uses the fixed columns 0 to 2.
            int k = 0;
            // One style object serves every cell: row 0 uses its group header style and row 1 its
            // table header style.
            RCReportCellStyle styleTableHeader = new RCReportCellStyle();
            //Group Header level 0 data is inserted
            groupHeaderData.AddFooterField(0, 0,
            RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(this.RCReportFieldList["ACC_CODE"]),
            styleTableHeader.GetGroupHeaderCellStyle());

            groupHeaderData.AddFooterField(0, 1,
                 RCRDLExpressionFactory.CreateFieldValueRDLExpression(this.RCReportFieldList["ACC_CODE"]));

            // Turkish picks ACC_NAME and any other AccountNameType picks ACC_FOREIGNNAME; either
            // goes to column 2 with an extra argument of 3.
            if (fIdOfMonthlySummary.AccountNameType==AccountNameType.Turkish)
                groupHeaderData.AddFooterField(0, 2,
                    RCRDLExpressionFactory.CreateFieldValueRDLExpression(this.RCReportFieldList["ACC_NAME"]), 3);
            else
                groupHeaderData.AddFooterField(0, 2,
                    RCRDLExpressionFactory.CreateFieldValueRDLExpression(this.RCReportFieldList["ACC_FOREIGNNAME"]), 3);
            //Group Header level 1 datas are inserted in below rows

            groupHeaderData.AddFooterField(1, k++,
            RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(this.RCReportFieldList["ACC_MONTHASNAME"]),
            styleTableHeader.GetTableHeaderCellStyle());


            // k advances after each call, so inserting or moving a caption shifts every later
            // caption by one column.
            groupHeaderData.AddFooterField(1, k++,
            RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(this.RCReportFieldList["ACC_AMOUNTD"]),
            styleTableHeader.GetTableHeaderCellStyle());


            groupHeaderData.AddFooterField(1, k++,
            RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(this.RCReportFieldList["ACC_AMOUNTC"]),
            styleTableHeader.GetTableHeaderCellStyle());

            groupHeaderData.AddFooterField(1, k++,
            RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(this.RCReportFieldList["ACC_CUMUL_AMOUNTD"]),
            styleTableHeader.GetTableHeaderCellStyle());


            groupHeaderData.AddFooterField(1, k++,
            RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(this.RCReportFieldList["ACC_CUMUL_AMOUNTC"]),
            styleTableHeader.GetTableHeaderCellStyle());

            groupHeaderData.AddFooterField(1, k++,
            RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(this.RCReportFieldList["ACC_AMOUNT_BALANCE"]),
            styleTableHeader.GetTableHeaderCellStyle());

            groupHeaderData.AddFooterField(1, k++,
            RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(this.RCReportFieldList["ACC_QUANTITYD"]),
            styleTableHeader.GetTableHeaderCellStyle());

            groupHeaderData.AddFooterField(1, k++,
            RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(this.RCReportFieldList["ACC_QUANTITYC"]),
            styleTableHeader.GetTableHeaderCellStyle());

            groupHeaderData.AddFooterField(1, k++,
            RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(this.RCReportFieldList["ACC_CUMUL_QUANTITYD"]),
            styleTableHeader.GetTableHeaderCellStyle());

            groupHeaderData.AddFooterField(1, k++,
            RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(this.RCReportFieldList["ACC_CUMUL_QUANTITYC"]),
            styleTableHeader.GetTableHeaderCellStyle());

            groupHeaderData.AddFooterField(1, k++,
            RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(this.RCReportFieldList["ACC_QUANTITY_BALANCE"]),
            styleTableHeader.GetTableHeaderCellStyle());



            return groupHeaderData;
        }
        #endregion

        #region RCBaseReport member functions
        /// <summary>
        /// Fills the Report Fields which are going to be used in the report
        /// </summary>
        protected override void DoFillRCFieldsList(RCReportFields RFields)
        {
            #region Monthly Summary Report Fields are defined

            // Field indexes follow declaration order: the eleven data fields take 0 to 10,
            // ACC_CODE 11 and ACC_NAME 12, and the row-1 captions in
            // CreateGroupHeaderForAccCodeGroup follow the same order.
            int k=0;

            RFields.AddRCReportTextField("ACC_MONTHASNAME", k++, 12, 900);
            RFields.AddRCReportFloatPointField("ACC_AMOUNTD", k++, NDSType.Amount, 12, 729);
            RFields.AddRCReportFloatPointField("ACC_AMOUNTC", k++, NDSType.Amount, 12, 730);

            RFields.AddRCReportFloatPointField("ACC_CUMUL_AMOUNTD", k++, NDSType.Amount, 12, 731);
            RFields.AddRCReportFloatPointField("ACC_CUMUL_AMOUNTC", k++, NDSType.Amount, 12, 732);
            RFields.AddRCReportFloatPointField("ACC_AMOUNT_BALANCE", k++, NDSType.Amount, 12, 1305);

            RFields.AddRCReportFloatPointField("ACC_QUANTITYD", k++, NDSType.Amount, 12, 735);
            RFields.AddRCReportFloatPointField("ACC_QUANTITYC", k++, NDSType.Amount, 12, 736);

            RFields.AddRCReportFloatPointField("ACC_CUMUL_QUANTITYD", k++, NDSType.Amount, 12, 737);
            RFields.AddRCReportFloatPointField("ACC_CUMUL_QUANTITYC", k++, NDSType.Amount, 12, 738);
            RFields.AddRCReportFloatPointField("ACC_QUANTITY_BALANCE", k++, NDSType.Amount, 12, 1306);

            // ACC_CODE reuses the AccountCodeLowerBound entry of the general accounting filter
            // POPS, with its language resource replaced before it is passed to the field.
            IFDOfAccountingGeneralFilterPOPS<IFDOfAccountingGeneralFilter> accountingGeneralFilterPOPS = new IFDOfAccountingGeneralFilterPOPS<IFDOfAccountingGeneralFilter>();

            accountingGeneralFilterPOPS["AccountCodeLowerBound"].LanguageResource = new LanguageResource(12, 503);
            RFields.AddRCReportFieldWithPop("ACC_CODE", k++, accountingGeneralFilterPOPS["AccountCodeLowerBound"], true).ColumnWidth = 200;

            RFields.AddRCReportTextField("ACC_NAME", k++, true, 12, 706);

            
            #endregion
        }
        /// <summary>
        /// This function gets data from database
        /// It can serve reported data in datatable because report is a datatable report (DataTable type report)
        /// </summary>
        protected override System.Data.DataTable DoGetDataTable(RCDataParameterCollection dataParams)
        {
            // The session is opened before the data manager, and both are disposed after
            // GetDataSet returns; the returned DataTable stays usable because it holds its rows
            // itself.
            using (var cdbSession = new ClientDBSession(GetReportData.LogonDetail, true))
            {
                using (MonthlySummaryReportDM dm = new MonthlySummaryReportDM(this))
                {
                    return dm.GetDataSet(GetReportData);
                }
            }
        }
        /// <summary>
        /// Calls the base setup first, then caches the input that the group header reads later.
        /// </summary>
        protected override void DoBeforeReportSetup()
        {
            base.DoBeforeReportSetup();

            #region Setting Input Data

            fIdOfMonthlySummary = this.GetReportData.InputData as IFDOfMonthlySummary;

            #endregion
        }
        protected override void DoFillGroupingInformation(RCReportGroupingInformation GInfo)
        {
            base.DoFillGroupingInformation(GInfo);

            //grouping level level 0, it is not table header it is group header

            RCTableGroup tableGroup = GInfo.AddNewTableGroup(0, 2, 0);
            // Rows are grouped by ACC_CODE, and each group's header list has the two rows built by
            // CreateGroupHeaderForAccCodeGroup.
            tableGroup.Grouping.GroupingFieldsList.Add(this.RCReportFieldList["ACC_CODE"]);
            tableGroup.EnableToggling = true;
            tableGroup.GroupHeaderDataList = CreateGroupHeaderForAccCodeGroup();

        }

        /// <summary>
        /// Creates the FooterRowDimentions with correct repeatability, footer row count and header row count
        /// </summary>
        /// <param name="footerRowDim">The row dimensions of the report's headers and footers.</param>
        protected override void DoFillHeaderFooterRowCounts(FootersRowDimentions footerRowDim)
        {
            base.DoFillHeaderFooterRowCounts(footerRowDim);

            // The column captions appear instead in row 1 of each account's group header.
            footerRowDim.TableHeaderRowCount = -1;//If header not included to the report

        }

        #endregion


    }
}
