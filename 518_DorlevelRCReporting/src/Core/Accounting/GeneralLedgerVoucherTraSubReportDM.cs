/*
 * Loads the voucher lines of one account's sub-accounts and turns them into the rows of the
 * voucher sub-report. It builds a parameterised query over the voucher lines, filtered by account
 * code prefix, date range, non-zero amount and optionally branch, and ordered by date and voucher.
 * It then walks the result once, carrying running debit and credit totals and a balance that start
 * from the opening figures passed in as parameters. Each output row is either one source line or
 * one whole voucher, depending on the options. The running totals written on each row are what the
 * report's group footer reads with Last.
 */
using System;
using System.Linq;
using Dorlevel.Database;
using RCReporting.Common.Accounting;
using Dorlevel.Database.DAL;
using System.Collections.Generic;
using System.Data;
using Dorlevel.Reporting;
using Dorlevel.DAL.Core.Accounting.Reports;
using Dorlevel.Core;
using System.Text;
using Dorlevel.ReportingService;
namespace Dorlevel.RCReporting.Core.Accounting
{
    partial class GeneralLedgerVoucherTraSubReport
    {
        /// <summary>
        /// Data module nested in the report. The report creates a fresh instance for each data
        /// request and disposes it after GetDataSet returns.
        /// </summary>
        class GeneralLedgerVoucherTraSubReportDM : AccountingCommonDM
        {
            public GeneralLedgerVoucherTraSubReportDM(RCBaseReport parentReport)
            {
                fparentReport = parentReport;
            }

            private RCBaseReport fparentReport;

            /// <summary>
            /// Adds the full column set, including the quantity columns, to the given table and
            /// returns it. GetDataSet uses it only to return a table with that schema and no rows
            /// when required parameters are missing.
            /// </summary>
            private DataTable GetInitializedDT(DataTable dataTable)
            {
        dataTable.Columns.Add("ACC_CODE", typeof(string));
        dataTable.Columns.Add("ACC_NAME", typeof(string));
        dataTable.Columns.Add("ACC_FOREIGNNAME", typeof(string));
        dataTable.Columns.Add("ACC_VOUCHERNO", typeof(string));
        dataTable.Columns.Add("ACC_DATE", typeof(DateTime));
        dataTable.Columns.Add("ACC_JOURNALITEMNO", typeof(int));
        dataTable.Columns.Add("ACC_NO", typeof(int));
        dataTable.Columns.Add("ACC_MONTHCODE", typeof(byte));
        dataTable.Columns.Add("ACC_DESC", typeof(string));
        dataTable.Columns.Add("ACC_AMOUNTD", typeof(double));
        dataTable.Columns.Add("ACC_AMOUNTC", typeof(double));
        dataTable.Columns.Add("ACC_QUANTITYD", typeof(double));
        dataTable.Columns.Add("ACC_QUANTITYC", typeof(double));
        dataTable.Columns.Add("ACC_AMOUNTBALANCE", typeof(double));
        dataTable.Columns.Add("ACC_QUANTITYBALANCE", typeof(double));
        dataTable.Columns.Add("ACC_REFCODE", typeof(string));
        dataTable.Columns.Add("ACC_REFNAME", typeof(string));
        dataTable.Columns.Add("ACC_PROJECT_CODE", typeof(string));
        dataTable.Columns.Add("ACC_PROJECT_NAME", typeof(string));
        dataTable.Columns.Add("ACC_TOTALAMOUNTD", typeof(double));
        dataTable.Columns.Add("ACC_TOTALAMOUNTC", typeof(double));
        dataTable.Columns.Add("ACC_TOTALQUANTITYD", typeof(double));
        dataTable.Columns.Add("ACC_TOTALQUANTITYC", typeof(double));
                return dataTable;
            }

            /// <summary>
            /// Returns the sub-report rows for the account in the ACC_CODE parameter. Without the
            /// required parameters it returns an empty table. With no matching lines it returns the
            /// output schema with no rows.
            /// </summary>
            public DataTable GetDataSet(ReportData reportData, RCDataParameterCollection dataParameters)
            {
                DataTable dataTableSrc = new DataTable();

                DataTable dataTableInit = new DataTable();
                StringBuilder sb = new StringBuilder("");
                Dictionary<string, BasicDBParameter> parameters = new Dictionary<string, BasicDBParameter>();
                IFDOfGeneralLedger accGenLedg = (IFDOfGeneralLedger)reportData.InputData;
                BasicDBParameter param = new BasicDBParameter();

                // Output schema. The quantity columns exist only when PrintQuantity is set, so
                // every later write to them is guarded by the same flag.
                dataTableInit.Columns.Add("ACC_CODE", typeof(string));
                dataTableInit.Columns.Add("ACC_NAME", typeof(string));
                dataTableInit.Columns.Add("ACC_FOREIGNNAME", typeof(string));
                dataTableInit.Columns.Add("ACC_VOUCHERNO", typeof(string));
                dataTableInit.Columns.Add("ACC_DATE", typeof(DateTime));
                dataTableInit.Columns.Add("ACC_JOURNALITEMNO", typeof(Int32));
                dataTableInit.Columns.Add("ACC_NO", typeof(Int32));
                dataTableInit.Columns.Add("ACC_MONTHCODE", typeof(Byte));
                dataTableInit.Columns.Add("ACC_DESC", typeof(string));
                dataTableInit.Columns.Add("ACC_AMOUNTD", typeof(double));
                dataTableInit.Columns.Add("ACC_AMOUNTC", typeof(double));
                dataTableInit.Columns.Add("ACC_AMOUNTBALANCE", typeof(double));
                dataTableInit.Columns.Add("ACC_TOTALAMOUNTD", typeof(double));
                dataTableInit.Columns.Add("ACC_TOTALAMOUNTC", typeof(double));

                if (accGenLedg.PrintQuantity)
                {
                    dataTableInit.Columns.Add("ACC_QUANTITYD", typeof(double));
                    dataTableInit.Columns.Add("ACC_QUANTITYC", typeof(double));
                    dataTableInit.Columns.Add("ACC_QUANTITYBALANCE", typeof(double));
                    dataTableInit.Columns.Add("ACC_TOTALQUANTITYD", typeof(double));
                    dataTableInit.Columns.Add("ACC_TOTALQUANTITYC", typeof(double));
                }

                dataTableInit.Columns.Add("ACC_REFCODE", typeof(string));
                dataTableInit.Columns.Add("ACC_REFNAME", typeof(string));
                dataTableInit.Columns.Add("ACC_PROJECT_CODE", typeof(string));
                dataTableInit.Columns.Add("ACC_PROJECT_NAME", typeof(string));

                // The account code and the three opening amount figures are required, and a
                // missing one yields an empty table rather than an error.
                if (RCCoreLib.NotAssigned(dataParameters["ACC_CODE"]) || RCCoreLib.NotAssigned(dataParameters["ACC_CUMUL_AMOUNTD"]) ||
                    RCCoreLib.NotAssigned(dataParameters["ACC_CUMUL_AMOUNTC"]) || RCCoreLib.NotAssigned(dataParameters["ACC_AMOUNT_BALANCE"]))
                {
                    return GetInitializedDT(dataTableSrc);
                }

                // The opening quantity figures are required only when quantities are printed.
                if (accGenLedg.PrintQuantity)
                {
                    if (RCCoreLib.NotAssigned(dataParameters["ACC_CUMUL_QUANTITYD"]) || RCCoreLib.NotAssigned(dataParameters["ACC_CUMUL_QUANTITYC"]) ||
                        RCCoreLib.NotAssigned(dataParameters["ACC_QUANTITY_BALANCE"]))
                    {
                        return GetInitializedDT(dataTableSrc);
                    }
                }

                // Each voucher line is joined to its voucher header on voucher number and month
                // code, and to its project and reference group, with left joins so that lines
                // without a match still appear.
                sb.Append("SELECT MUHFIS.*, MUPLAN.HESAP_KODU, MUPLAN.HS_ADI, MUPLAN.HS_YD_ADI, MUHMAS.RES_YEVM_NO");
                sb.Append(", MUHAREF.GRUP_ISIM REF_ISIM");
                sb.Append(", PROJE.PROJE_ACIKLAMA PROJE_ACIKLAMA");
                sb.Append(" FROM " + RCDBCoreLib.GetDBFromTable("MUHFIS"));

                sb.Append(" LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("MUHMAS") + " ON (MUHMAS.MAS_FISNO = MUHFIS.FISNO AND MUHMAS.AY_KODU = MUHFIS.AY_KODU)");
                sb.Append(" LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("PROJE") + " ON (PROJE.PROJE_KODU = MUHFIS.PROJE_KODU)");
                sb.Append(" LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("MUHAREF") + " ON (MUHAREF.GRUP_KOD = MUHFIS.REF_KOD)");
                // This is an inner join, so a line whose account code has no row in MUPLAN is left
                // out of the report.
                sb.Append(" INNER JOIN " + RCDBCoreLib.GetDBFromTable("MUPLAN") + " ON (" + "MUPLAN.HESAP_KODU = MUHFIS.HES_KOD)");

                // The pattern is the account code followed by a hyphen and any text, so it matches
                // only sub-accounts. For example, code 120 matches 120-01 but neither 120 itself
                // nor 1201.
                sb = createWhereSQL(sb, "(MUHFIS.HES_KOD LIKE " + RCDBCoreLib.GetParam("ACCCODE") + RCDBCoreLib.DBConcat() + "'-%')");
                param = new BasicDBParameter { Name = "ACCCODE", NativeType = typeof(string), Value = dataParameters["ACC_CODE"].Value };
                // Parameters are keyed by name, and the check keeps a name from being added twice,
                // which Dictionary.Add would reject with an exception.
                if (!parameters.Keys.Contains(param.Name))
                    parameters.Add(param.Name, param);

                // BETWEEN includes both bounds, so lines dated on the lower or upper bound are
                // included.
                sb = createWhereSQL(sb, "(MUHFIS.TARIH BETWEEN " + RCDBCoreLib.GetParam("ACCOUNTDATELOWER") + " AND " + RCDBCoreLib.GetParam("ACCOUNTDATEUPPER") + ")");
                param = new BasicDBParameter { Name = "ACCOUNTDATELOWER", NativeType = typeof(DateTime), Value = accGenLedg.AccountDateLowerBound };
                if (!parameters.Keys.Contains(param.Name))
                    parameters.Add(param.Name, param);
                param = new BasicDBParameter { Name = "ACCOUNTDATEUPPER", NativeType = typeof(DateTime), Value = accGenLedg.AccountDateUpperBound };
                if (!parameters.Keys.Contains(param.Name))
                    parameters.Add(param.Name, param);

                // Lines are filtered on whichever amount column the loop later sums: the adjusted
                // amount when adjusted values are printed, otherwise the plain amount. Zero lines
                // on the printed side are therefore dropped.
                if (accGenLedg.PrintAdjustedValues)
                {
                    sb = createWhereSQL(sb, "(MUHFIS.FIRMADOVTUT <> 0)");
                }
                else
                {
                    sb = createWhereSQL(sb, "(MUHFIS.TUTAR <> 0)");
                }

                // When branches are excluded, only lines of the current logon's branch or lines
                // with branch -1 are kept. Convert.ToInt16 throws if the segment value is not a
                // number in Int16 range.
                if (!accGenLedg.IncludeBranchesOrEntities)
                {
                    sb = createWhereSQL(sb, "((MUHFIS.SUBE_KODU = " + RCDBCoreLib.GetParam("BRANCHCODE") + ") OR (MUHFIS.SUBE_KODU = -1))");
                    param = new BasicDBParameter { Name = "BRANCHCODE", NativeType = typeof(Int16), Value = Convert.ToInt16(LogonDetail.currentLogonDetail.PackageSegmentValue) };
                    if (!parameters.Keys.Contains(param.Name))
                        parameters.Add(param.Name, param);
                }

                // Running balances follow this order. Summing per voucher also depends on it: a
                // new voucher row starts whenever FISNO or AY_KODU differs from the previous line, and this
                // order keeps lines of one voucher on one date adjacent.
                sb.Append(" ORDER BY MUHFIS.TARIH, MUHFIS.FISNO, MUHFIS.BA, MUHFIS.HES_KOD, MUHFIS.SIRA");

                dataTableSrc = Fill(sb.ToString(), parameters.Values.ToArray());
                // This row is filled and added only by the first source row in voucher-summing
                // mode. If there are no source rows, it is never added.
                DataRow drNew = dataTableInit.NewRow();
                double totalD = 0;
                double totalC = 0;
                double totalDOpeningBalance = 0;
                double totalCOpeningBalance = 0;
                double balanceAmountOpenBalance = 0;
                double quantTotalD = 0;
                double quantTotalC = 0;
                double quantTotalQuantOpeningD = 0;
                double quantTotalQuantOpeningC = 0;
                double balanceQuantOpeningBalance = 0;
                // These start as the opening cumulative debit, credit and balance from the
                // parameters and grow as lines are read. Each output row therefore carries totals
                // up to and including itself.
                totalDOpeningBalance = Convert.ToDouble(dataParameters["ACC_CUMUL_AMOUNTD"].Value);
                totalCOpeningBalance = Convert.ToDouble(dataParameters["ACC_CUMUL_AMOUNTC"].Value);
                balanceAmountOpenBalance = Convert.ToDouble(dataParameters["ACC_AMOUNT_BALANCE"].Value);
                if (accGenLedg.PrintQuantity)
                {
                    quantTotalQuantOpeningD = Convert.ToDouble(dataParameters["ACC_CUMUL_QUANTITYD"].Value);
                    quantTotalQuantOpeningC = Convert.ToDouble(dataParameters["ACC_CUMUL_QUANTITYC"].Value);
                    balanceQuantOpeningBalance = Convert.ToDouble(dataParameters["ACC_QUANTITY_BALANCE"].Value);
                }
                string lastFisNo;
                string lastAyKodu = string.Empty;


                // Voucher-summing mode produces one output row per voucher. Consecutive lines with
                // the same FISNO and AY_KODU are added into a single row, which is updated in
                // place as each further line is read.
                if (accGenLedg.SumOnVoucherCodeGrouping)
                {
                    // The sentinel marks the first source row, which has no previous voucher to
                    // compare with.
                    lastFisNo = "__NULL__";
                    foreach (DataRow dataTableSrcRow in dataTableSrc.Rows)
                    {
                        if (lastFisNo != "__NULL__")
                        {
                            // A change of voucher number or month code starts a new voucher. This
                            // relies on the ORDER BY keeping a voucher's lines adjacent. If lines
                            // of one voucher were split by other rows, that voucher would appear
                            // more than once.
                            if (dataTableSrcRow["FISNO"].ToString() != lastFisNo || Convert.ToString(dataTableSrcRow["AY_KODU"]) != lastAyKodu)
                            {
                                // The finished voucher's net is added to the balance only when the
                                // next voucher starts. The row being built therefore shows the
                                // earlier balance plus its own debit minus its own credit.
                                balanceAmountOpenBalance += (totalD - totalC);
                                if (accGenLedg.PrintQuantity)
                                {
                                    balanceQuantOpeningBalance += (quantTotalD - quantTotalC);
                                }

                                totalD = 0;
                                totalC = 0;
                                quantTotalD = 0;
                                quantTotalC = 0;
                                // Descriptive fields such as account code, line number and
                                // description are taken from the new voucher's first line. Later
                                // lines of the same voucher change only the amounts.
                                drNew = dataTableInit.NewRow();
                                drNew["ACC_CODE"] = dataTableSrcRow["HESAP_KODU"];
                                drNew["ACC_NAME"] = dataTableSrcRow["HS_ADI"];
                                drNew["ACC_FOREIGNNAME"] = dataTableSrcRow["HS_YD_ADI"];
                                // An empty month code is copied as-is instead of being converted.
                                // Convert.ToByte throws for values above 255.
                                drNew["ACC_MONTHCODE"] = (dataTableSrcRow["AY_KODU"].ToString() != "" ? Convert.ToByte(dataTableSrcRow["AY_KODU"]) : dataTableSrcRow["AY_KODU"]);
                                drNew["ACC_VOUCHERNO"] = dataTableSrcRow["FISNO"];
                                drNew["ACC_REFCODE"] = dataTableSrcRow["REF_KOD"];
                                drNew["ACC_REFNAME"] = dataTableSrcRow["REF_ISIM"];
                                drNew["ACC_PROJECT_CODE"] = dataTableSrcRow["PROJE_KODU"];
                                drNew["ACC_PROJECT_NAME"] = dataTableSrcRow["PROJE_ACIKLAMA"];
                                drNew["ACC_DATE"] = (dataTableSrcRow["TARIH"].ToString() != "" ? Convert.ToDateTime(dataTableSrcRow["TARIH"]) : dataTableSrcRow["TARIH"]);
                                drNew["ACC_JOURNALITEMNO"] = (dataTableSrcRow["RES_YEVM_NO"].ToString() != "" ? Convert.ToInt32(dataTableSrcRow["RES_YEVM_NO"]) : 0);
                                drNew["ACC_NO"] = (dataTableSrcRow["SIRA"].ToString() != "" ? Convert.ToInt32(dataTableSrcRow["SIRA"]) : 0);
                                drNew["ACC_DESC"] = dataTableSrcRow["ACIKLAMA"];
                                drNew["ACC_AMOUNTD"] = 0;
                                drNew["ACC_AMOUNTC"] = 0;
                                drNew["ACC_AMOUNTBALANCE"] = 0;
                                if (accGenLedg.PrintQuantity)
                                {
                                    drNew["ACC_QUANTITYD"] = 0;
                                    drNew["ACC_QUANTITYC"] = 0;
                                    drNew["ACC_QUANTITYBALANCE"] = 0;
                                }
                                dataTableInit.Rows.Add(drNew);
                                lastFisNo = Convert.ToString(dataTableSrcRow["FISNO"]);
                                lastAyKodu = Convert.ToString(dataTableSrcRow["AY_KODU"]);
                            }
                        }
                        else
                        {
                            // The first source row fills the row created before the loop and
                            // records its voucher as the current one.
                            drNew["ACC_CODE"] = dataTableSrcRow["HESAP_KODU"];
                            drNew["ACC_NAME"] = dataTableSrcRow["HS_ADI"];
                            drNew["ACC_FOREIGNNAME"] = dataTableSrcRow["HS_YD_ADI"];
                            drNew["ACC_MONTHCODE"] = (dataTableSrcRow["AY_KODU"].ToString() != "" ? Convert.ToByte(dataTableSrcRow["AY_KODU"]) : dataTableSrcRow["AY_KODU"]);
                            drNew["ACC_VOUCHERNO"] = dataTableSrcRow["FISNO"];
                            drNew["ACC_REFCODE"] = dataTableSrcRow["REF_KOD"];
                            drNew["ACC_REFNAME"] = dataTableSrcRow["REF_ISIM"];
                            drNew["ACC_PROJECT_CODE"] = dataTableSrcRow["PROJE_KODU"];
                            drNew["ACC_PROJECT_NAME"] = dataTableSrcRow["PROJE_ACIKLAMA"];
                            drNew["ACC_DATE"] = (dataTableSrcRow["TARIH"].ToString() != "" ? Convert.ToDateTime(dataTableSrcRow["TARIH"]) : dataTableSrcRow["TARIH"]);
                            drNew["ACC_JOURNALITEMNO"] = (dataTableSrcRow["RES_YEVM_NO"].ToString() != "" ? Convert.ToInt32(dataTableSrcRow["RES_YEVM_NO"]) : 0);
                            drNew["ACC_NO"] = (dataTableSrcRow["SIRA"].ToString() != "" ? Convert.ToInt32(dataTableSrcRow["SIRA"]) : 0);
                            drNew["ACC_DESC"] = dataTableSrcRow["ACIKLAMA"];
                            drNew["ACC_AMOUNTD"] = 0;
                            drNew["ACC_AMOUNTC"] = 0;
                            drNew["ACC_AMOUNTBALANCE"] = 0;
                            if (accGenLedg.PrintQuantity)
                            {
                                drNew["ACC_QUANTITYD"] = 0;
                                drNew["ACC_QUANTITYC"] = 0;
                                drNew["ACC_QUANTITYBALANCE"] = 0;
                            }
                            dataTableInit.Rows.Add(drNew);
                            lastFisNo = Convert.ToString(dataTableSrcRow["FISNO"]);
                            lastAyKodu = Convert.ToString(dataTableSrcRow["AY_KODU"]);
                        }

                        // A BA value of "1" adds to the D totals. Any other value, including an
                        // empty one, adds to the C totals. An empty amount or quantity counts as
                        // 0.
                        if (dataTableSrcRow["BA"].ToString() == "1")
                        {
                            if (accGenLedg.PrintAdjustedValues)
                            {
                                totalD += dataTableSrcRow["FIRMADOVTUT"].ToString() != "" ? Convert.ToDouble(dataTableSrcRow["FIRMADOVTUT"]) : 0;
                                // The cumulative totals grow with every line, so within a voucher
                                // they already include all lines read so far.
                                totalDOpeningBalance += dataTableSrcRow["FIRMADOVTUT"].ToString() != "" ? Convert.ToDouble(dataTableSrcRow["FIRMADOVTUT"]) : 0;
                            }
                            else
                            {
                                totalD += dataTableSrcRow["TUTAR"].ToString() != "" ? Convert.ToDouble(dataTableSrcRow["TUTAR"]) : 0;
                                totalDOpeningBalance += dataTableSrcRow["TUTAR"].ToString() != "" ? Convert.ToDouble(dataTableSrcRow["TUTAR"]) : 0;
                            }
                            if (accGenLedg.PrintQuantity)
                            {
                                quantTotalD += dataTableSrcRow["MIKTAR"].ToString() != "" ? Convert.ToDouble(dataTableSrcRow["MIKTAR"]) : 0;
                                quantTotalQuantOpeningD += dataTableSrcRow["MIKTAR"].ToString() != "" ? Convert.ToDouble(dataTableSrcRow["MIKTAR"]) : 0;
                            }
                        }
                        else
                        {
                            if (accGenLedg.PrintAdjustedValues)
                            {
                                totalC += dataTableSrcRow["FIRMADOVTUT"].ToString() != "" ? Convert.ToDouble(dataTableSrcRow["FIRMADOVTUT"]) : 0;
                                totalCOpeningBalance += dataTableSrcRow["FIRMADOVTUT"].ToString() != "" ? Convert.ToDouble(dataTableSrcRow["FIRMADOVTUT"]) : 0;
                            }
                            else
                            {
                                totalC += dataTableSrcRow["TUTAR"].ToString() != "" ? Convert.ToDouble(dataTableSrcRow["TUTAR"]) : 0;
                                totalCOpeningBalance += dataTableSrcRow["TUTAR"].ToString() != "" ? Convert.ToDouble(dataTableSrcRow["TUTAR"]) : 0;
                            }
                            if (accGenLedg.PrintQuantity)
                            {
                                quantTotalC += dataTableSrcRow["MIKTAR"].ToString() != "" ? Convert.ToDouble(dataTableSrcRow["MIKTAR"]) : 0;
                                quantTotalQuantOpeningC += dataTableSrcRow["MIKTAR"].ToString() != "" ? Convert.ToDouble(dataTableSrcRow["MIKTAR"]) : 0;
                            }
                        }

                        // Each line overwrites the last output row, so when the voucher ends its
                        // row holds the sums of all its lines. For example, an opening balance of
                        // 100 and a voucher with debit 50 and credit 20 give D 50, C 20 and a
                        // balance of 130 on that row.
                        dataTableInit.Rows[dataTableInit.Rows.Count - 1]["ACC_AMOUNTD"] = totalD;
                        dataTableInit.Rows[dataTableInit.Rows.Count - 1]["ACC_AMOUNTC"] = totalC;
                        dataTableInit.Rows[dataTableInit.Rows.Count - 1]["ACC_AMOUNTBALANCE"] = balanceAmountOpenBalance + totalD - totalC;

                        dataTableInit.Rows[dataTableInit.Rows.Count - 1]["ACC_TOTALAMOUNTD"] = totalDOpeningBalance;
                        dataTableInit.Rows[dataTableInit.Rows.Count - 1]["ACC_TOTALAMOUNTC"] = totalCOpeningBalance;

                        if (accGenLedg.PrintQuantity)
                        {

                            dataTableInit.Rows[dataTableInit.Rows.Count - 1]["ACC_QUANTITYD"] = quantTotalD;
                            dataTableInit.Rows[dataTableInit.Rows.Count - 1]["ACC_QUANTITYC"] = quantTotalC;

                            dataTableInit.Rows[dataTableInit.Rows.Count - 1]["ACC_QUANTITYBALANCE"] = balanceQuantOpeningBalance + quantTotalD - quantTotalC;

                            dataTableInit.Rows[dataTableInit.Rows.Count - 1]["ACC_TOTALQUANTITYD"] = quantTotalQuantOpeningD;
                            dataTableInit.Rows[dataTableInit.Rows.Count - 1]["ACC_TOTALQUANTITYC"] = quantTotalQuantOpeningC;
                        }
                    }
                }
                else
                {
                    // Per-line mode produces one output row per source line. The per-row totals
                    // are reset each time, so they hold just that line's amount.
                    foreach (DataRow dataTableSrcRow in dataTableSrc.Rows)
                    {
                        totalD = 0;
                        totalC = 0;
                        quantTotalD = 0;
                        quantTotalC = 0;
                        drNew = dataTableInit.NewRow();
                        drNew["ACC_CODE"] = dataTableSrcRow["HESAP_KODU"];
                        drNew["ACC_NAME"] = dataTableSrcRow["HS_ADI"];
                        drNew["ACC_FOREIGNNAME"] = dataTableSrcRow["HS_YD_ADI"];
                        drNew["ACC_VOUCHERNO"] = dataTableSrcRow["FISNO"];
                        drNew["ACC_MONTHCODE"] = (dataTableSrcRow["AY_KODU"].ToString() != "" ? Convert.ToByte(dataTableSrcRow["AY_KODU"]) : dataTableSrcRow["AY_KODU"]);
                        drNew["ACC_REFCODE"] = dataTableSrcRow["REF_KOD"];
                        drNew["ACC_REFNAME"] = dataTableSrcRow["REF_ISIM"];
                        drNew["ACC_PROJECT_CODE"] = dataTableSrcRow["PROJE_KODU"];
                        drNew["ACC_PROJECT_NAME"] = dataTableSrcRow["PROJE_ACIKLAMA"];
                        drNew["ACC_DATE"] = (dataTableSrcRow["TARIH"].ToString() != "" ? Convert.ToDateTime(dataTableSrcRow["TARIH"]) : dataTableSrcRow["TARIH"]);
                        drNew["ACC_JOURNALITEMNO"] = (dataTableSrcRow["RES_YEVM_NO"].ToString() != "" ? Convert.ToInt32(dataTableSrcRow["RES_YEVM_NO"]) : 0);
                        drNew["ACC_NO"] = (dataTableSrcRow["SIRA"].ToString() != "" ? Convert.ToInt32(dataTableSrcRow["SIRA"]) : 0);
                        drNew["ACC_DESC"] = dataTableSrcRow["ACIKLAMA"];
                        drNew["ACC_AMOUNTD"] = 0;
                        drNew["ACC_AMOUNTC"] = 0;
                        drNew["ACC_AMOUNTBALANCE"] = 0;
                        if (accGenLedg.PrintQuantity)
                        {
                            drNew["ACC_QUANTITYD"] = 0;
                            drNew["ACC_QUANTITYC"] = 0;
                            drNew["ACC_QUANTITYBALANCE"] = 0;
                        }
                        // The row is added before its amounts are computed and then updated
                        // through the last-row index below.
                        dataTableInit.Rows.Add(drNew);

                        if (dataTableSrcRow["BA"].ToString() == "1")
                        {
                            if (accGenLedg.PrintAdjustedValues)
                            {
                                totalD += dataTableSrcRow["FIRMADOVTUT"].ToString() != "" ? Convert.ToDouble(dataTableSrcRow["FIRMADOVTUT"]) : 0;
                            }
                            else
                            {
                                totalD += dataTableSrcRow["TUTAR"].ToString() != "" ? Convert.ToDouble(dataTableSrcRow["TUTAR"]) : 0;
                            }
                            if (accGenLedg.PrintQuantity)
                            {
                                quantTotalD += dataTableSrcRow["MIKTAR"].ToString() != "" ? Convert.ToDouble(dataTableSrcRow["MIKTAR"]) : 0;
                            }
                        }
                        else
                        {
                            if (accGenLedg.PrintAdjustedValues)
                            {
                                totalC += dataTableSrcRow["FIRMADOVTUT"].ToString() != "" ? Convert.ToDouble(dataTableSrcRow["FIRMADOVTUT"]) : 0;
                            }
                            else
                            {
                                totalC += dataTableSrcRow["TUTAR"].ToString() != "" ? Convert.ToDouble(dataTableSrcRow["TUTAR"]) : 0;
                            }
                            if (accGenLedg.PrintQuantity)
                            {
                                quantTotalC += dataTableSrcRow["MIKTAR"].ToString() != "" ? Convert.ToDouble(dataTableSrcRow["MIKTAR"]) : 0;
                            }
                        }

                        dataTableInit.Rows[dataTableInit.Rows.Count - 1]["ACC_AMOUNTD"] = totalD;
                        dataTableInit.Rows[dataTableInit.Rows.Count - 1]["ACC_AMOUNTC"] = totalC;

                        // The cumulative totals and the balance are updated after the line's
                        // amount is known. For example, an opening balance of 100 followed by a
                        // credit line of 40 gives a balance of 60 on that row and on the next
                        // row's starting point.
                        totalDOpeningBalance += totalD;
                        totalCOpeningBalance += totalC;
                        balanceAmountOpenBalance += (totalD - totalC);
                        dataTableInit.Rows[dataTableInit.Rows.Count - 1]["ACC_AMOUNTBALANCE"] = balanceAmountOpenBalance;

                        dataTableInit.Rows[dataTableInit.Rows.Count - 1]["ACC_TOTALAMOUNTD"] = totalDOpeningBalance;
                        dataTableInit.Rows[dataTableInit.Rows.Count - 1]["ACC_TOTALAMOUNTC"] = totalCOpeningBalance;

                        if (accGenLedg.PrintQuantity)
                        {
                            dataTableInit.Rows[dataTableInit.Rows.Count - 1]["ACC_QUANTITYD"] = quantTotalD;
                            dataTableInit.Rows[dataTableInit.Rows.Count - 1]["ACC_QUANTITYC"] = quantTotalC;

                            // Quantity totals follow the same cumulative rule as amounts and exist
                            // only when the quantity columns were created.
                            quantTotalQuantOpeningD += quantTotalD;
                            quantTotalQuantOpeningC += quantTotalC;
                            balanceQuantOpeningBalance += (quantTotalD - quantTotalC);
                            dataTableInit.Rows[dataTableInit.Rows.Count - 1]["ACC_QUANTITYBALANCE"] = balanceQuantOpeningBalance;

                            dataTableInit.Rows[dataTableInit.Rows.Count - 1]["ACC_TOTALQUANTITYD"] = quantTotalQuantOpeningD;
                            dataTableInit.Rows[dataTableInit.Rows.Count - 1]["ACC_TOTALQUANTITYC"] = quantTotalQuantOpeningC;
                        }
                    }
                }

                // The returned table has only the output schema. Source columns that were not
                // copied, such as BA and TUTAR, are not part of it.
                return dataTableInit;
            }
        }
    }
}
