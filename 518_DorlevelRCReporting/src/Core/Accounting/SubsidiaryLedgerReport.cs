/*
 * Produces a table of opening balances per account for a subsidiary ledger report. For each MUPLAN
 * account with AGM = 'M' that passes the filters, it sums the MUHFIS amounts dated before the
 * period's lower bound into debit and credit totals. Quantities, one FX amount pair and
 * debit-minus-credit balances are added as options. DoBeforeReportSetup stores the input filter in
 * fIdSubsidiaryLedger, and the field list, grouping and subreport overrides read the same options,
 * so the columns they declare match the ones GetDataSet fills. DoGetDataTable opens a client
 * database session and runs the nested data module, whose queries share one named parameter
 * dictionary. The subreport receives each row's account code and opening figures as parameters.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using Dorlevel.Catalog;
using Dorlevel.Core;
using static Dorlevel.Catalog.Catalogs;
using static Dorlevel.Catalog.Catalogs.Code.Core;
using Dorlevel.DAL.Core;
using Dorlevel.DAL.Core.Accounting;
using Dorlevel.DAL.Core.Accounting.Reports;
using Dorlevel.DAL.Core.Accounting.Reports.Common;
using Dorlevel.DAL.Core.Common;
using Dorlevel.Data;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Forerunner;
using Dorlevel.POPS.Core.Accounting.Reports.Common;
using Dorlevel.ReportingService;
using RCFRBridge;
using Dorlevel.Reporting.Grouping;
using Dorlevel.Reporting;

namespace Dorlevel.RCReporting.Core.Accounting
{
    /// <summary>
    /// Report class that supplies the data table, field list, grouping and voucher subreport. The
    /// field, grouping and subreport overrides read fIdSubsidiaryLedger, so DoBeforeReportSetup has
    /// to run before them.
    /// </summary>
    public class SubsidiaryLedgerReport : RCStandardReport
    {
        /// <summary>
        /// Data module that turns the IFDOfSubsidiaryLedger input into the result DataTable. It
        /// calls Fill, createWhereSQL and CreateWhereClausesforAccounting, none of which this class
        /// defines. DoGetDataTable disposes it through a using block, so its base type implements
        /// IDisposable.
        /// </summary>
        class SubsidiaryLedgerReportDM : global::RCReporting.Common.Accounting.AccountingCommonDM
        {
            private IGV G_V;
            /// <summary>
            /// The report that created this module; set once by the constructor.
            /// </summary>
            private RCBaseReport parentReport;

            /// <summary>
            /// Keeps the owning report and reads RCBasisClass from a FrBridgeGlobal. The as cast
            /// leaves G_V null if that object does not implement IGV.
            /// </summary>
            public SubsidiaryLedgerReportDM(RCBaseReport parentReport)
            {
                this.parentReport = parentReport;

                // The bridge is disposed when this block ends, so only the reference read from it
                // outlives the constructor.
                using (FrBridgeGlobal bridge = new FrBridgeGlobal()) {
                    G_V = bridge.RCBasisClass as IGV;
                }
            }

            /// <summary>
            /// Builds the result in three stages. First it gathers the filter conditions into SQL
            /// (MUHFIS joined to MUPLAN) and copies them into SQL1. It then adds different date
            /// conditions: SQL covers movements before the upper date, and SQL1 covers the period
            /// itself. SQL1 fills accounts2, which is used when accounts without period activity
            /// are to be dropped. SQL fills accounts, which is reduced into ACC1 when zero balances
            /// are to be dropped. Last, a LEFT OUTER JOIN query over MUPLAN sums the movements
            /// before the lower date per account and side. A control-break loop folds those rows
            /// into one toRetTable row per kept account.
            /// </summary>
            public DataTable GetDataSet(ReportData reportdata)
            {
                // The as cast yields null when InputData is of another type, and the first
                // property read below would then throw NullReferenceException.
                IFDOfSubsidiaryLedger report = reportdata.InputData as IFDOfSubsidiaryLedger;
                // Reused twice: first for the totals per account and side up to the upper date,
                // later for the opening rows that drive the result loop.
                DataTable accounts = new DataTable();
                // Stays an empty table without columns unless PrintAccountsWithNoTransaction is
                // false, and it is consulted only under that same condition.
                DataTable accounts2 = new DataTable();
                StringBuilder SQL = new StringBuilder("");
                // Named parameters shared by all three queries. Each Add is guarded by a name
                // check because Dictionary.Add throws ArgumentException on a repeated key, and the
                // same names are registered again for the later queries. The first value stored
                // under a name is the one kept. Every Fill receives the whole set, including names
                // that its own SQL text does not reference.
                Dictionary<string, BasicDBParameter> dbParamaters = new Dictionary<string, BasicDBParameter>();
                BasicDBParameter param = new BasicDBParameter();
                // Holds the accounts whose debit minus credit up to the upper date is nonzero; it
                // is filled only when IncludeZeroBalance is false.
                DataTable ACC1 = new DataTable();
                DataRow[] tmpRows_;
                bool toReport_;
                // Sentinel meaning no account has been seen yet. Both loops compare against it to
                // tell the first row apart from a change of account.
                string LastAccountCode_ = "__NULL__";
                ACC1.Columns.Add("ACC_CODE", typeof(string));
                ACC1.Columns.Add("ACC_AMOUNTD", typeof(double));
                ACC1.Columns.Add("ACC_AMOUNTC", typeof(double));
                DataRow DR_;

                // Result table. Columns tied to options that are off are never written, so they
                // stay DBNull in every row.
                DataTable toRetTable = new DataTable();
                toRetTable.Columns.Add("ACC_CODE", typeof(string));
                toRetTable.Columns.Add("ACC_NAME", typeof(string));
                toRetTable.Columns.Add("ACC_FOREIGNNAME", typeof(string));
                toRetTable.Columns.Add("ACC_DC", typeof(string));
                toRetTable.Columns.Add("ACC_OPENINGAMOUNTD", typeof(double));
                toRetTable.Columns.Add("ACC_OPENINGAMOUNTC", typeof(double));
                toRetTable.Columns.Add("ACC_FXAMOUNTD", typeof(double));
                toRetTable.Columns.Add("ACC_FXAMOUNTC", typeof(double));
                toRetTable.Columns.Add("ACC_FIRMFXAMOUNTD", typeof(double));
                toRetTable.Columns.Add("ACC_FIRMFXAMOUNTC", typeof(double));
                toRetTable.Columns.Add("ACC_OPENINGQUANTITYD", typeof(double));
                toRetTable.Columns.Add("ACC_OPENINGQUANTITYC", typeof(double));
                toRetTable.Columns.Add("ACC_OPENINGAMOUNTBALANCE", typeof(double));
                toRetTable.Columns.Add("ACC_OPENINGQUANTITYBALANCE", typeof(double));
                toRetTable.Columns.Add("ACC_OPENINGFXBALANCE", typeof(double));
                toRetTable.Columns.Add("ACC_OPENINGFIRMFXBALANCE", typeof(double));

                SQL = new StringBuilder("");
                // First query: MUHFIS sums per account code and BA. The INNER JOIN limits it to
                // codes that exist in MUPLAN with AGM = 'M'.
                SQL.Append("SELECT HES_KOD ACC_CODE, BA, SUM(TUTAR) TUTAR FROM " + RCDBCoreLib.GetDBFromTable("MUHFIS"));
                SQL.Append(" INNER JOIN " + RCDBCoreLib.GetDBFromTable("MUPLAN") + " ON ((MUPLAN.HESAP_KODU = MUHFIS.HES_KOD) AND (MUPLAN.AGM = 'M'))");
                // Each optional filter follows one pattern. The condition goes through
                // createWhereSQL, whose returned builder replaces SQL, and the value is registered
                // under the parameter name used in the condition text. A bound that is not
                // assigned adds nothing.
                if (report.ReferenceCodeLowerBound.Assigned())
                {
                    SQL = createWhereSQL(SQL, "(MUHFIS.REF_KOD >= " + RCDBCoreLib.GetParam("REFCODELOWERBOUND") + ")");
                    param = new BasicDBParameter() { Name = "REFCODELOWERBOUND", NativeType = typeof(string), Value = report.ReferenceCodeLowerBound };

                    if (!dbParamaters.Keys.Contains(param.Name))
                    {
                        dbParamaters.Add(param.Name, param);
                    }
                }

                if (report.ReferenceCodeUpperBound.Assigned())
                {
                    SQL = createWhereSQL(SQL, "(MUHFIS.REF_KOD <= " + RCDBCoreLib.GetParam("REFCODEUPPERBOUND") + ")");
                    param = new BasicDBParameter() { Name = "REFCODEUPPERBOUND", NativeType = typeof(string), Value = report.ReferenceCodeUpperBound };

                    if (!dbParamaters.Keys.Contains(param.Name))
                    {
                        dbParamaters.Add(param.Name, param);
                    }
                }

                // The mask is compared with SQL LIKE, so wildcard characters in ReferenceCodeMask
                // are interpreted by the database.
                if (report.ReferenceCodeMask.Assigned())
                {
                    SQL = createWhereSQL(SQL, "(MUHFIS.REF_KOD LIKE " + RCDBCoreLib.GetParam("REFCODEMASK") + ")");
                    param = new BasicDBParameter() { Name = "REFCODEMASK", NativeType = typeof(string), Value = report.ReferenceCodeMask };

                    if (!dbParamaters.Keys.Contains(param.Name))
                    {
                        dbParamaters.Add(param.Name, param);
                    }
                }

                if (report.ProjectCodeLowerBound.Assigned())
                {
                    SQL = createWhereSQL(SQL, "(MUHFIS.PROJE_KODU >= " + RCDBCoreLib.GetParam("PROJECTCODELOWERBOUND") + ")");
                    param = new BasicDBParameter() { Name = "PROJECTCODELOWERBOUND", NativeType = typeof(string), Value = report.ProjectCodeLowerBound };

                    if (!dbParamaters.Keys.Contains(param.Name))
                    {
                        dbParamaters.Add(param.Name, param);
                    }
                }

                if (report.ProjectCodeUpperBound.Assigned())
                {
                    SQL = createWhereSQL(SQL, "(MUHFIS.PROJE_KODU <= " + RCDBCoreLib.GetParam("PROJECTCODEUPPERBOUND") + ")");
                    param = new BasicDBParameter() { Name = "PROJECTCODEUPPERBOUND", NativeType = typeof(string), Value = report.ProjectCodeUpperBound };

                    if (!dbParamaters.Keys.Contains(param.Name))
                    {
                        dbParamaters.Add(param.Name, param);
                    }
                }

                // With both exclusion bounds set, the range between them is cut out by a single OR
                // condition. For bounds P10 and P20, codes P05 and P25 pass, while P10, P15 and
                // P20 fail. With only one bound set, a single one-sided comparison is added
                // instead.
                if (report.ProjectCodeExcludeLowerBound.Assigned() && report.ProjectCodeExcludeUpperBound.Assigned())
                {
                    SQL = createWhereSQL(SQL, "((MUHFIS.PROJE_KODU < " + RCDBCoreLib.GetParam("PROJECTCODEEXCLUDELOWERBOUND") + ") OR (MUHFIS.PROJE_KODU > " + RCDBCoreLib.GetParam("PROJECTCODEEXCLUDEUPPERBOUND") + "))");
                    param = new BasicDBParameter() { Name = "PROJECTCODEEXCLUDELOWERBOUND", NativeType = typeof(string), Value = report.ProjectCodeExcludeLowerBound };

                    if (!dbParamaters.Keys.Contains(param.Name))
                    {
                        dbParamaters.Add(param.Name, param);
                    }

                    param = new BasicDBParameter() { Name = "PROJECTCODEEXCLUDEUPPERBOUND", NativeType = typeof(string), Value = report.ProjectCodeExcludeUpperBound };

                    if (!dbParamaters.Keys.Contains(param.Name))
                    {
                        dbParamaters.Add(param.Name, param);
                    }
                }
                else
                {
                    if (report.ProjectCodeExcludeLowerBound.Assigned())
                    {
                        SQL = createWhereSQL(SQL, "(MUHFIS.PROJE_KODU < " + RCDBCoreLib.GetParam("PROJECTCODEEXCLUDELOWERBOUND") + ")");
                        param = new BasicDBParameter() { Name = "PROJECTCODEEXCLUDELOWERBOUND", NativeType = typeof(string), Value = report.ProjectCodeExcludeLowerBound };

                        if (!dbParamaters.Keys.Contains(param.Name))
                        {
                            dbParamaters.Add(param.Name, param);
                        }
                    }

                    if (report.ProjectCodeExcludeUpperBound.Assigned())
                    {
                        SQL = createWhereSQL(SQL, "(MUHFIS.PROJE_KODU > " + RCDBCoreLib.GetParam("PROJECTCODEEXCLUDEUPPERBOUND") + ")");
                        param = new BasicDBParameter() { Name = "PROJECTCODEEXCLUDEUPPERBOUND", NativeType = typeof(string), Value = report.ProjectCodeExcludeUpperBound };

                        if (!dbParamaters.Keys.Contains(param.Name))
                        {
                            dbParamaters.Add(param.Name, param);
                        }
                    }
                }

                // The currency type filter applies whenever PrintOnlyTL is set. Otherwise it
                // applies only for AccountFXType.OperationFX with a nonzero FXType, and FXType 0 in
                // that mode leaves every currency type in.
                if ((report.PrintOnlyTL) || (!report.PrintOnlyTL && report.AccountFXType == AccountFXType.OperationFX && report.FXType != 0))
                {
                    // FXTYPE is bound as a byte holding report.FXType. Under PrintOnlyTL this is
                    // whatever value FXType carries at that moment.
                    SQL = createWhereSQL(SQL, "(MUHFIS.DOVIZTIP = " + RCDBCoreLib.GetParam("FXTYPE") + ")");
                    param = new BasicDBParameter() { Name = "FXTYPE", NativeType = typeof(byte), Value = report.FXType };

                    if (!dbParamaters.Keys.Contains(param.Name))
                    {
                        dbParamaters.Add(param.Name, param);
                    }
                }

                // Unless branches or entities are included, a row must carry the logged-on branch
                // code or -1. PackageSegmentValue is converted with Convert.ToInt16, which throws
                // for a non-numeric or out-of-range value.
                if (!report.IncludeBranchesOrEntities)
                {
                    SQL = createWhereSQL(SQL, "((MUHFIS.SUBE_KODU = " + RCDBCoreLib.GetParam("BRANCHCODE") + ") OR (MUHFIS.SUBE_KODU = -1))");
                    param = new BasicDBParameter() { Name = "BRANCHCODE", NativeType = typeof(short), Value = Convert.ToInt16(LogonDetail.currentLogonDetail.PackageSegmentValue) };

                    if (!dbParamaters.Keys.Contains(param.Name))
                    {
                        dbParamaters.Add(param.Name, param);
                    }
                }

                // SQL1 starts as a copy of every filter gathered so far. From here the two
                // builders differ only in their date condition, and both are grouped the same way.
                StringBuilder SQL1 = new StringBuilder();
                SQL1.Append(SQL.ToString());
                // SQL keeps movements dated before the upper bound, which gives totals up to the
                // period end. SQL1 keeps movements between the lower and upper bounds. A
                // DateVoucherIntervalType that matches neither case adds no date condition to
                // either query.
                switch (report.DateVoucherIntervalType)
                {
                    case DateVoucherIntervalType.VoucherDate:
                        {
                            SQL = createWhereSQL(SQL, "(MUHFIS.TARIH < " + RCDBCoreLib.GetParam("VOUCHERDATEUPPER") + ")");

                            SQL1.Append(" AND (MUHFIS.TARIH BETWEEN " + RCDBCoreLib.GetParam("VOUCHERDATELOWER") + " AND " + RCDBCoreLib.GetParam("VOUCHERDATEUPPER") + ")");
                            // Both bounds are registered here. SQL's own text uses only the upper
                            // one, but the lower one travels with the shared dictionary into every
                            // Fill.
                            param = new BasicDBParameter() { Name = "VOUCHERDATELOWER", NativeType = typeof(DateTime), Value = report.VoucherDateLowerBound };

                            if (!dbParamaters.Keys.Contains(param.Name))
                            {
                                dbParamaters.Add(param.Name, param);
                            }

                            param = new BasicDBParameter() { Name = "VOUCHERDATEUPPER", NativeType = typeof(DateTime), Value = report.VoucherDateUpperBound };

                            if (!dbParamaters.Keys.Contains(param.Name))
                            {
                                dbParamaters.Add(param.Name, param);
                            }
                        }
                        break;
                    // The same split as the voucher-date case, measured on EVRAKTARIHI with the
                    // document date bounds.
                    case DateVoucherIntervalType.DocumentDate:
                        {
                            SQL = createWhereSQL(SQL, "(MUHFIS.EVRAKTARIHI < " + RCDBCoreLib.GetParam("DOCUMENTDATEUPPER") + ")");

                            SQL1.Append(" AND (MUHFIS.EVRAKTARIHI BETWEEN " + RCDBCoreLib.GetParam("DOCUMENTDATELOWER") + " AND " + RCDBCoreLib.GetParam("DOCUMENTDATEUPPER") + ")");
                            param = new BasicDBParameter() { Name = "DOCUMENTDATELOWER", NativeType = typeof(DateTime), Value = report.DocumentDateLowerBound };

                            if (!dbParamaters.Keys.Contains(param.Name))
                            {
                                dbParamaters.Add(param.Name, param);
                            }

                            param = new BasicDBParameter() { Name = "DOCUMENTDATEUPPER", NativeType = typeof(DateTime), Value = report.DocumentDateUpperBound };

                            if (!dbParamaters.Keys.Contains(param.Name))
                            {
                                dbParamaters.Add(param.Name, param);
                            }
                        }
                        break;
                }

                // Grouping by account and BA gives one total per account and BA value in both
                // result sets.
                SQL.Append(" GROUP BY HES_KOD, BA");
                SQL1.Append(" GROUP BY HES_KOD, BA");

                // accounts2 is needed only to test for activity in the period, so this query is
                // skipped when accounts without transactions are printed anyway.
                if (!report.PrintAccountsWithNoTransaction)
                {
                    accounts2 = Fill(SQL1.ToString(), dbParamaters.Values.ToArray());
                }

                //aşağıdaki döngüde eğer dbSıfırBakiyeleriGetir = false ise, sadece bakiyesi sıfır olmayan hesap kodları DataTable nesnesine aktarılıyor...
                if (!report.IncludeZeroBalance)
                {
                    // Control break over the grouped totals: one ACC1 row per account, dropped
                    // again if its debit minus credit comes to zero. Example rows (100, BA 1, 50),
                    // (100, BA 2, 50), (120, BA 1, 30) work out as follows. Row one adds 100 with
                    // debit 50, and row two sets its credit to 50. Row three sees a new code and
                    // finds 50 - 50 = 0, so it removes 100 and adds 120 with debit 30. The final
                    // check keeps 120, leaving ACC1 = {120}.
                    accounts = Fill(SQL.ToString(), dbParamaters.Values.ToArray());
                    LastAccountCode_ = "__NULL__";
                    // The first account's row is prepared before the loop and added in the else
                    // branch while the sentinel is still in place.
                    DR_ = ACC1.NewRow();
                    double AmountDebit_, AmountCredit_ = 0;

                    AmountDebit_ = 0;
                    AmountCredit_ = 0;
                    foreach (DataRow dr in accounts.Rows)
                    {
                        if (LastAccountCode_ != "__NULL__")
                        {
                            if (dr["ACC_CODE"].ToString() != LastAccountCode_)
                            {
                                // On a change of code, the row just finished is the last one in
                                // ACC1, so a zero net removes exactly that account before the next
                                // one is started.
                                if ((AmountDebit_ - AmountCredit_) == 0)
                                {
                                    ACC1.Rows.RemoveAt(ACC1.Rows.Count - 1);
                                }

                                AmountDebit_ = 0;
                                AmountCredit_ = 0;
                                DR_ = ACC1.NewRow();
                                DR_["ACC_CODE"] = dr["ACC_CODE"];
                                DR_["ACC_AMOUNTD"] = 0;
                                DR_["ACC_AMOUNTC"] = 0;
                                ACC1.Rows.Add(DR_);
                                LastAccountCode_ = Convert.ToString(dr["ACC_CODE"]);
                            }
                        }
                        else
                        {
                            DR_["ACC_CODE"] = dr["ACC_CODE"];
                            DR_["ACC_AMOUNTD"] = 0;
                            DR_["ACC_AMOUNTC"] = 0;
                            ACC1.Rows.Add(DR_);
                            LastAccountCode_ = Convert.ToString(dr["ACC_CODE"]);
                        }

                        // BA "1" adds to the debit total and any other BA value adds to the credit
                        // total. DR_ carries the running sums, so the row holds the account's full
                        // totals after its last input row.
                        if (dr["BA"].ToString() == "1")
                        {
                            AmountDebit_ = AmountDebit_ + Convert.ToDouble(dr["TUTAR"]);
                            DR_["ACC_AMOUNTD"] = AmountDebit_;
                        }
                        else
                        {
                            AmountCredit_ = AmountCredit_ + Convert.ToDouble(dr["TUTAR"]);
                            DR_["ACC_AMOUNTC"] = AmountCredit_;
                        }
                    }
                    // The final account has no following change of code, so its zero check is
                    // repeated here. The Count > 0 test covers an empty query result.
                    if (ACC1.Rows.Count > 0 && Convert.ToDouble(ACC1.Rows[ACC1.Rows.Count - 1]["ACC_AMOUNTD"]) - Convert.ToDouble(ACC1.Rows[ACC1.Rows.Count - 1]["ACC_AMOUNTC"]) == 0)
                    {
                        ACC1.Rows.RemoveAt(ACC1.Rows.Count - 1);
                    }
                }

                // Third query, for the opening figures. MUPLAN is the driving table, so an account
                // can be listed even when no MUHFIS row matches it.
                SQL = new StringBuilder("");
                SQL.Append("SELECT MUPLAN.HESAP_KODU ACC_CODE, MUPLAN.HS_ADI ACC_NAME, MUPLAN.HS_YD_ADI ACC_FOREIGNNAME,");
                SQL.Append(" " + RCDBCoreLib.RCDBIsNull("MUHFIS.BA", "1") + " ACC_DC, " + RCDBCoreLib.RCDBIsNull("SUM(MUHFIS.TUTAR)", "0") + " ACC_AMOUNT");

                // ACC_QUANTITY is selected only with PrintQuantity, and the loop reads it only
                // under the same flag. Both conditions have to change together, or the DataRow
                // column lookup throws.
                if (report.PrintQuantity)
                {
                    SQL.Append(", " + RCDBCoreLib.RCDBIsNull("SUM(MUHFIS.MIKTAR)", "0") + " ACC_QUANTITY");
                }

                // At most one FX sum is selected: DOVIZTUT for OperationFX, FIRMADOVTUT for
                // FirmFX, and none under PrintOnlyTL or any other FX type. The loop reads
                // ACC_FXAMOUNT and ACC_FIRMFXAMOUNT under exactly these conditions.
                if (!report.PrintOnlyTL)
                {
                    if (report.AccountFXType == AccountFXType.OperationFX)
                    {
                        SQL.Append(", " + RCDBCoreLib.RCDBIsNull("SUM(MUHFIS.DOVIZTUT)", "0") + " ACC_FXAMOUNT");
                    }
                    else if (report.AccountFXType == AccountFXType.FirmFX)
                    {
                        SQL.Append(", " + RCDBCoreLib.RCDBIsNull("SUM(MUHFIS.FIRMADOVTUT)", "0") + " ACC_FIRMFXAMOUNT");
                    }
                }

                SQL.Append(" FROM " + RCDBCoreLib.GetDBFromTable("MUPLAN"));
                // The filters from here up to the closing parenthesis go into the ON clause rather
                // than WHERE. They restrict which MUHFIS rows are summed without dropping accounts
                // that have no matching rows left.
                SQL.Append(" LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("MUHFIS") + " ON ((MUPLAN.HESAP_KODU = MUHFIS.HES_KOD)");

                // Same filters as in the first query, repeated inside the join. Their parameters
                // are already registered, so the name checks skip these Adds.
                if (report.ReferenceCodeLowerBound.Assigned())
                {
                    SQL.Append(" AND (MUHFIS.REF_KOD >= " + RCDBCoreLib.GetParam("REFCODELOWERBOUND") + ")");
                    param = new BasicDBParameter() { Name = "REFCODELOWERBOUND", NativeType = typeof(string), Value = report.ReferenceCodeLowerBound };

                    if (!dbParamaters.Keys.Contains(param.Name))
                    {
                        dbParamaters.Add(param.Name, param);
                    }
                }

                if (report.ReferenceCodeUpperBound.Assigned())
                {
                    SQL.Append(" AND (MUHFIS.REF_KOD <= " + RCDBCoreLib.GetParam("REFCODEUPPERBOUND") + ")");
                    param = new BasicDBParameter() { Name = "REFCODEUPPERBOUND", NativeType = typeof(string), Value = report.ReferenceCodeUpperBound };

                    if (!dbParamaters.Keys.Contains(param.Name))
                    {
                        dbParamaters.Add(param.Name, param);
                    }
                }

                if (report.ReferenceCodeMask.Assigned())
                {
                    SQL.Append(" AND (MUHFIS.REF_KOD LIKE " + RCDBCoreLib.GetParam("REFCODEMASK") + ")");
                    param = new BasicDBParameter() { Name = "REFCODEMASK", NativeType = typeof(string), Value = report.ReferenceCodeMask };

                    if (!dbParamaters.Keys.Contains(param.Name))
                    {
                        dbParamaters.Add(param.Name, param);
                    }
                }

                if (report.ProjectCodeLowerBound.Assigned())
                {
                    SQL.Append(" AND (MUHFIS.PROJE_KODU >= " + RCDBCoreLib.GetParam("PROJECTCODELOWERBOUND") + ")");
                    param = new BasicDBParameter() { Name = "PROJECTCODELOWERBOUND", NativeType = typeof(string), Value = report.ProjectCodeLowerBound };

                    if (!dbParamaters.Keys.Contains(param.Name))
                    {
                        dbParamaters.Add(param.Name, param);
                    }
                }

                if (report.ProjectCodeUpperBound.Assigned())
                {
                    SQL.Append(" AND (MUHFIS.PROJE_KODU <= " + RCDBCoreLib.GetParam("PROJECTCODEUPPERBOUND") + ")");
                    param = new BasicDBParameter() { Name = "PROJECTCODEUPPERBOUND", NativeType = typeof(string), Value = report.ProjectCodeUpperBound };

                    if (!dbParamaters.Keys.Contains(param.Name))
                    {
                        dbParamaters.Add(param.Name, param);
                    }
                }

                if (report.ProjectCodeExcludeLowerBound.Assigned() && report.ProjectCodeExcludeUpperBound.Assigned())
                {
                    SQL.Append(" AND ((MUHFIS.PROJE_KODU < " + RCDBCoreLib.GetParam("PROJECTCODEEXCLUDELOWERBOUND") + ") OR (MUHFIS.PROJE_KODU > " + RCDBCoreLib.GetParam("PROJECTCODEEXCLUDEUPPERBOUND") + "))");
                    param = new BasicDBParameter() { Name = "PROJECTCODEEXCLUDELOWERBOUND", NativeType = typeof(string), Value = report.ProjectCodeExcludeLowerBound };

                    if (!dbParamaters.Keys.Contains(param.Name))
                    {
                        dbParamaters.Add(param.Name, param);
                    }

                    param = new BasicDBParameter() { Name = "PROJECTCODEEXCLUDEUPPERBOUND", NativeType = typeof(string), Value = report.ProjectCodeExcludeUpperBound };

                    if (!dbParamaters.Keys.Contains(param.Name))
                    {
                        dbParamaters.Add(param.Name, param);
                    }
                }
                else
                {
                    if (report.ProjectCodeExcludeLowerBound.Assigned())
                    {
                        SQL.Append(" AND (MUHFIS.PROJE_KODU < " + RCDBCoreLib.GetParam("PROJECTCODEEXCLUDELOWERBOUND") + ")");
                        param = new BasicDBParameter() { Name = "PROJECTCODEEXCLUDELOWERBOUND", NativeType = typeof(string), Value = report.ProjectCodeExcludeLowerBound };

                        if (!dbParamaters.Keys.Contains(param.Name))
                        {
                            dbParamaters.Add(param.Name, param);
                        }
                    }

                    if (report.ProjectCodeExcludeUpperBound.Assigned())
                    {
                        SQL.Append(" AND (MUHFIS.PROJE_KODU > " + RCDBCoreLib.GetParam("PROJECTCODEEXCLUDEUPPERBOUND") + ")");
                        param = new BasicDBParameter() { Name = "PROJECTCODEEXCLUDEUPPERBOUND", NativeType = typeof(string), Value = report.ProjectCodeExcludeUpperBound };

                        if (!dbParamaters.Keys.Contains(param.Name))
                        {
                            dbParamaters.Add(param.Name, param);
                        }
                    }
                }

                if ((report.PrintOnlyTL) || (!report.PrintOnlyTL && report.AccountFXType == AccountFXType.OperationFX && report.FXType != 0))
                {
                    SQL.Append(" AND (MUHFIS.DOVIZTIP = " + RCDBCoreLib.GetParam("FXTYPE") + ")");
                    param = new BasicDBParameter() { Name = "FXTYPE", NativeType = typeof(byte), Value = report.FXType };

                    if (!dbParamaters.Keys.Contains(param.Name))
                    {
                        dbParamaters.Add(param.Name, param);
                    }
                }

                if (!report.IncludeBranchesOrEntities)
                {
                    SQL.Append(" AND ((MUHFIS.SUBE_KODU = " + RCDBCoreLib.GetParam("BRANCHCODE") + ") OR (MUHFIS.SUBE_KODU = -1))");
                    param = new BasicDBParameter() { Name = "BRANCHCODE", NativeType = typeof(short), Value = Convert.ToInt16(LogonDetail.currentLogonDetail.PackageSegmentValue) };

                    if (!dbParamaters.Keys.Contains(param.Name))
                    {
                        dbParamaters.Add(param.Name, param);
                    }
                }

                // Only movements before the lower bound are summed, which is what makes these
                // totals opening figures. For an interval type that matches neither case, no date
                // limit applies and all matching movements are summed.
                switch (report.DateVoucherIntervalType)
                {
                    case DateVoucherIntervalType.VoucherDate:
                        {
                            SQL.Append(" AND (MUHFIS.TARIH < " + RCDBCoreLib.GetParam("VOUCHERDATELOWER") + ")");
                            param = new BasicDBParameter() { Name = "VOUCHERDATELOWER", NativeType = typeof(DateTime), Value = report.VoucherDateLowerBound };

                            if (!dbParamaters.Keys.Contains(param.Name))
                            {
                                dbParamaters.Add(param.Name, param);
                            }
                        }
                        break;
                    case DateVoucherIntervalType.DocumentDate:
                        {
                            SQL.Append(" AND (MUHFIS.EVRAKTARIHI < " + RCDBCoreLib.GetParam("DOCUMENTDATELOWER") + ")");
                            param = new BasicDBParameter() { Name = "DOCUMENTDATELOWER", NativeType = typeof(DateTime), Value = report.DocumentDateLowerBound };

                            if (!dbParamaters.Keys.Contains(param.Name))
                            {
                                dbParamaters.Add(param.Name, param);
                            }
                        }
                        break;
                }

                // Closes the parenthesis opened with the ON clause.
                SQL.Append(")");

                // The AGM filter sits in WHERE on MUPLAN, so it limits which accounts are listed
                // rather than which movements are joined.
                SQL = createWhereSQL(SQL, "(MUPLAN.AGM = 'M')");

                // Further account filters come from CreateWhereClausesforAccounting. The
                // dictionary is passed by ref, so any parameters it registers reach the Fill
                // below.
                this.CreateWhereClausesforAccounting(report, SQL, ref dbParamaters, false);

                // One row per account and side value. The name columns are in the key so that they
                // can be selected alongside the sums.
                SQL.Append(" GROUP BY MUPLAN.HESAP_KODU, MUHFIS.BA, MUPLAN.HS_ADI, MUPLAN.HS_YD_ADI");

                // Ordering by account code keeps an account's rows next to each other, which the
                // control-break loop below needs in order to build one result row per account.
                SQL.Append(" ORDER BY MUPLAN.HESAP_KODU");

                accounts = Fill(SQL.ToString(), dbParamaters.Values.ToArray());

                // Second control-break pass, over the opening rows. Example with
                // PrintBalanceAmount: account 100 with rows (ACC_DC 1, 200) and (ACC_DC 2, 80)
                // gives one row with ACC_OPENINGAMOUNTD 200, ACC_OPENINGAMOUNTC 80 and
                // ACC_OPENINGAMOUNTBALANCE 120.
                LastAccountCode_ = "__NULL__";
                DR_ = toRetTable.NewRow();
                double AmountDebit_1, AmountCredit_1;
                AmountDebit_1 = 0;
                AmountCredit_1 = 0;
                double OpeningQuantityD_, OpeningQuantityC_;
                OpeningQuantityD_ = 0;
                OpeningQuantityC_ = 0;
                double FXAmountD_, FXAmountC_, FirmFXAmountD_, FirmFXAmountC_;
                FXAmountD_ = 0;
                FXAmountC_ = 0;
                FirmFXAmountD_ = 0;
                FirmFXAmountC_ = 0;
                // Holds the Select results; this one-slot array is replaced before it is ever
                // read.
                tmpRows_ = new DataRow[1];
                foreach (DataRow dr in accounts.Rows)
                {
                    // This is reset to true for each row. When neither check is enabled it stays
                    // true and every listed account is reported.
                    toReport_ = true;
                    // With PrintAccountsWithNoTransaction off, an account is kept only if
                    // accounts2 has a row for it, that is, at least one movement in the period.
                    // The code is quoted for DataTable.Select with single quotes doubled, so a
                    // code containing an apostrophe still forms a valid filter expression.
                    if (!report.PrintAccountsWithNoTransaction)
                    {
                        tmpRows_ = accounts2.Select("ACC_CODE = " + "'" + dr["ACC_CODE"].ToString().Replace("'", "''") + "'");
                        if (tmpRows_.Length > 0)
                        {
                            toReport_ = true;
                        }
                        else
                        {
                            toReport_ = false;
                        }
                    }
                    // With IncludeZeroBalance off, the account must also appear in ACC1. The
                    // toReport_ check carries an earlier rejection forward, so both tests must
                    // pass. Both tests depend only on ACC_CODE, so all rows of one account are
                    // kept or skipped together and the control break stays consistent.
                    if (!report.IncludeZeroBalance)
                    {
                        tmpRows_ = ACC1.Select("ACC_CODE = " + "'" + dr["ACC_CODE"].ToString().Replace("'", "''") + "'");
                        if (tmpRows_.Length > 0 && toReport_ != false)
                        {
                            toReport_ = true;
                        }
                        else
                        {
                            toReport_ = false;
                        }
                    }

                    if (toReport_)
                    {
                        // A new code resets every running total and starts a row whose enabled
                        // figure columns begin at 0. Columns for options that are off are left
                        // unset.
                        if (LastAccountCode_ != "__NULL__")
                        {
                            if (dr["ACC_CODE"].ToString() != LastAccountCode_)
                            {
                                AmountDebit_1 = 0;
                                AmountCredit_1 = 0;
                                OpeningQuantityD_ = 0;
                                OpeningQuantityC_ = 0;
                                FXAmountD_ = 0;
                                FXAmountC_ = 0;
                                FirmFXAmountD_ = 0;
                                FirmFXAmountC_ = 0;
                                DR_ = toRetTable.NewRow();
                                DR_["ACC_CODE"] = Convert.ToString(dr["ACC_CODE"]);
                                DR_["ACC_NAME"] = Convert.ToString(dr["ACC_NAME"]);
                                DR_["ACC_FOREIGNNAME"] = Convert.ToString(dr["ACC_FOREIGNNAME"]);
                                DR_["ACC_DC"] = Convert.ToString(dr["ACC_DC"]);
                                DR_["ACC_OPENINGAMOUNTD"] = 0;
                                DR_["ACC_OPENINGAMOUNTC"] = 0;

                                if (report.PrintQuantity)
                                {
                                    DR_["ACC_OPENINGQUANTITYD"] = 0;
                                    DR_["ACC_OPENINGQUANTITYC"] = 0;
                                }

                                if (report.PrintBalanceAmount)
                                {
                                    DR_["ACC_OPENINGAMOUNTBALANCE"] = 0;
                                    if (report.PrintQuantity)
                                    {
                                        DR_["ACC_OPENINGQUANTITYBALANCE"] = 0;
                                    }
                                    if (!report.PrintOnlyTL)
                                    {
                                        if (report.AccountFXType == AccountFXType.OperationFX)
                                        {
                                            DR_["ACC_OPENINGFXBALANCE"] = 0;
                                        }
                                        else if (report.AccountFXType == AccountFXType.FirmFX)
                                        {
                                            DR_["ACC_OPENINGFIRMFXBALANCE"] = 0;
                                        }
                                    }
                                }

                                if (!report.PrintOnlyTL)
                                {
                                    if (report.AccountFXType == AccountFXType.OperationFX)
                                    {
                                        DR_["ACC_FXAMOUNTD"] = 0;
                                        DR_["ACC_FXAMOUNTC"] = 0;
                                    }
                                    else if (report.AccountFXType == AccountFXType.FirmFX)
                                    {
                                        DR_["ACC_FIRMFXAMOUNTD"] = 0;
                                        DR_["ACC_FIRMFXAMOUNTC"] = 0;
                                    }
                                }

                                toRetTable.Rows.Add(DR_);
                                LastAccountCode_ = Convert.ToString(dr["ACC_CODE"]);
                            }
                        }
                        else
                        {
                            // The first kept account fills the DR_ created before the loop; each
                            // later account goes through the branch above.
                            DR_["ACC_CODE"] = Convert.ToString(dr["ACC_CODE"]);
                            DR_["ACC_NAME"] = Convert.ToString(dr["ACC_NAME"]);
                            DR_["ACC_FOREIGNNAME"] = Convert.ToString(dr["ACC_FOREIGNNAME"]);
                            DR_["ACC_DC"] = Convert.ToString(dr["ACC_DC"]);
                            DR_["ACC_OPENINGAMOUNTD"] = 0;
                            DR_["ACC_OPENINGAMOUNTC"] = 0;

                            if (report.PrintQuantity)
                            {
                                DR_["ACC_OPENINGQUANTITYD"] = 0;
                                DR_["ACC_OPENINGQUANTITYC"] = 0;
                            }

                            if (report.PrintBalanceAmount)
                            {
                                DR_["ACC_OPENINGAMOUNTBALANCE"] = 0;

                                if (report.PrintQuantity)
                                {
                                    DR_["ACC_OPENINGQUANTITYBALANCE"] = 0;
                                }
                                if (!report.PrintOnlyTL)
                                {
                                    if (report.AccountFXType == AccountFXType.OperationFX)
                                    {
                                        DR_["ACC_OPENINGFXBALANCE"] = 0;
                                    }
                                    else if (report.AccountFXType == AccountFXType.FirmFX)
                                    {
                                        DR_["ACC_OPENINGFIRMFXBALANCE"] = 0;
                                    }
                                }
                            }

                            if (!report.PrintOnlyTL)
                            {
                                if (report.AccountFXType == AccountFXType.OperationFX)
                                {
                                    DR_["ACC_FXAMOUNTD"] = 0;
                                    DR_["ACC_FXAMOUNTC"] = 0;
                                }
                                else if (report.AccountFXType == AccountFXType.FirmFX)
                                {
                                    DR_["ACC_FIRMFXAMOUNTD"] = 0;
                                    DR_["ACC_FIRMFXAMOUNTC"] = 0;
                                }
                            }

                            toRetTable.Rows.Add(DR_);
                            LastAccountCode_ = Convert.ToString(dr["ACC_CODE"]);
                        }

                        // ACC_DC "1" adds to the debit figures and any other value adds to the
                        // credit figures, the same split used when ACC1 was built.
                        if (dr["ACC_DC"].ToString() == "1")
                        {
                            AmountDebit_1 = AmountDebit_1 + Convert.ToDouble(dr["ACC_AMOUNT"]);

                            if (report.PrintQuantity)
                            {
                                OpeningQuantityD_ = OpeningQuantityD_ + Convert.ToDouble(dr["ACC_QUANTITY"]);
                            }

                            if (!report.PrintOnlyTL)
                            {
                                if (report.AccountFXType == AccountFXType.OperationFX)
                                {
                                    FXAmountD_ = FXAmountD_ + Convert.ToDouble(dr["ACC_FXAMOUNT"]);
                                }
                                else if (report.AccountFXType == AccountFXType.FirmFX)
                                {
                                    FirmFXAmountD_ = FirmFXAmountD_ + Convert.ToDouble(dr["ACC_FIRMFXAMOUNT"]);
                                }
                            }

                        }
                        else
                        {
                            AmountCredit_1 = AmountCredit_1 + Convert.ToDouble(dr["ACC_AMOUNT"]);

                            if (report.PrintQuantity)
                            {
                                OpeningQuantityC_ = OpeningQuantityC_ + Convert.ToDouble(dr["ACC_QUANTITY"]);
                            }

                            if (!report.PrintOnlyTL)
                            {
                                if (report.AccountFXType == AccountFXType.OperationFX)
                                {
                                    FXAmountC_ = FXAmountC_ + Convert.ToDouble(dr["ACC_FXAMOUNT"]);
                                }
                                else if (report.AccountFXType == AccountFXType.FirmFX)
                                {
                                    FirmFXAmountC_ = FirmFXAmountC_ + Convert.ToDouble(dr["ACC_FIRMFXAMOUNT"]);
                                }
                            }
                        }
                        // The running totals are written to the last result row after every input
                        // row, so that row is complete once its account's final row has been
                        // processed. The last row is the current account's, because rows are added
                        // only when the code changes.
                        toRetTable.Rows[toRetTable.Rows.Count - 1]["ACC_OPENINGAMOUNTD"] = AmountDebit_1;
                        toRetTable.Rows[toRetTable.Rows.Count - 1]["ACC_OPENINGAMOUNTC"] = AmountCredit_1;

                        if (report.PrintQuantity)
                        {
                            toRetTable.Rows[toRetTable.Rows.Count - 1]["ACC_OPENINGQUANTITYD"] = OpeningQuantityD_;
                            toRetTable.Rows[toRetTable.Rows.Count - 1]["ACC_OPENINGQUANTITYC"] = OpeningQuantityC_;
                        }

                        // Each balance is debit minus credit, so an account with more credit shows
                        // a negative value: 50 debit and 80 credit give -30.
                        if (report.PrintBalanceAmount)
                        {
                            toRetTable.Rows[toRetTable.Rows.Count - 1]["ACC_OPENINGAMOUNTBALANCE"] = AmountDebit_1 - AmountCredit_1;
                            if (report.PrintQuantity)
                            {
                                toRetTable.Rows[toRetTable.Rows.Count - 1]["ACC_OPENINGQUANTITYBALANCE"] = OpeningQuantityD_ - OpeningQuantityC_;
                            }
                            if (!report.PrintOnlyTL)
                            {
                                if (report.AccountFXType == AccountFXType.OperationFX)
                                {
                                    toRetTable.Rows[toRetTable.Rows.Count - 1]["ACC_OPENINGFXBALANCE"] = FXAmountD_ - FXAmountC_;
                                }
                                else if (report.AccountFXType == AccountFXType.FirmFX)
                                {
                                    toRetTable.Rows[toRetTable.Rows.Count - 1]["ACC_OPENINGFIRMFXBALANCE"] = FirmFXAmountD_ - FirmFXAmountC_;
                                }
                            }
                        }

                        // The FX totals are written for the same FX type chosen in the SELECT, so
                        // at most one pair of FX columns is filled.
                        if (!report.PrintOnlyTL)
                        {
                            if (report.AccountFXType == AccountFXType.OperationFX)
                            {
                                toRetTable.Rows[toRetTable.Rows.Count - 1]["ACC_FXAMOUNTD"] = FXAmountD_;
                                toRetTable.Rows[toRetTable.Rows.Count - 1]["ACC_FXAMOUNTC"] = FXAmountC_;
                            }
                            else if (report.AccountFXType == AccountFXType.FirmFX)
                            {
                                toRetTable.Rows[toRetTable.Rows.Count - 1]["ACC_FIRMFXAMOUNTD"] = FirmFXAmountD_;
                                toRetTable.Rows[toRetTable.Rows.Count - 1]["ACC_FIRMFXAMOUNTC"] = FirmFXAmountC_;
                            }
                        }
                    } //to report end
                }
                // Accounts that were filtered out leave no row in the returned table.
                return toRetTable;
            }
        }

        /// <summary>
        /// Adds the assembly that holds Account after the base class's entries.
        /// </summary>
        protected override void DoAddFullAssemblyNames(List<string> assemblyName)
        {
            base.DoAddFullAssemblyNames(assemblyName);

            assemblyName.Add(typeof(Account).Assembly.FullName);
        }

        /// <summary>
        /// Declares the report columns in display order. i++ gives each added field the next index,
        /// so a column left out by an option moves the later ones forward. The conditions mirror
        /// the columns GetDataSet fills, and every option is read from fIdSubsidiaryLedger, which
        /// must already be set.
        /// </summary>
        protected override void DoFillRCFieldsList(RCReportFields RFields)
        {
            int i = 0;
            IFDOfAccountingGeneralFilterPOPS<IFDOfAccountingGeneralFilter> accountingFilterPops = new IFDOfAccountingGeneralFilterPOPS<IFDOfAccountingGeneralFilter>();
            accountingFilterPops["AccountCodeLowerBound"].LanguageResource = new LanguageResource(12, 503);
            RFields.AddRCReportFieldWithPop("ACC_CODE", i++, accountingFilterPops["AccountCodeLowerBound"]).ColumnWidth = 200.0;
            // The name column shows ACC_NAME for AccountNameType.Turkish and ACC_FOREIGNNAME for
            // any other value.
            if (fIdSubsidiaryLedger.AccountNameType == AccountNameType.Turkish)
            {
                RFields.AddRCReportTextField("ACC_NAME", i++, 12, 706).ColumnWidth = 250.0;
            }
            else
            {
                RFields.AddRCReportTextField("ACC_FOREIGNNAME", i++, 12, 706).ColumnWidth = 250.0;
            }
            // When enabled, the quantity pair is placed before the amount pair.
            if (fIdSubsidiaryLedger.PrintQuantity)
            {
                RFields.AddRCReportFloatPointField("ACC_OPENINGQUANTITYD", i++, NDSType.Quantity, 12, 524);
                RFields.AddRCReportFloatPointField("ACC_OPENINGQUANTITYC", i++, NDSType.Quantity, 12, 525);
            }
            RFields.AddRCReportFloatPointField("ACC_OPENINGAMOUNTD", i++, NDSType.CurAmount, 12, 522);
            RFields.AddRCReportFloatPointField("ACC_OPENINGAMOUNTC", i++, NDSType.CurAmount, 12, 523);
            // Only the FX pair that matches AccountFXType is declared, and both types are given
            // the same text resource arguments.
            if (!(fIdSubsidiaryLedger.PrintOnlyTL))
            {
                if (fIdSubsidiaryLedger.AccountFXType == AccountFXType.OperationFX)
                {
                    RFields.AddRCReportFloatPointField("ACC_FXAMOUNTD", i++, NDSType.CurAmount, 12, 770).ColumnWidth = 100;
                    RFields.AddRCReportFloatPointField("ACC_FXAMOUNTC", i++, NDSType.CurAmount, 12, 771).ColumnWidth = 100;
                }
                else if (fIdSubsidiaryLedger.AccountFXType == AccountFXType.FirmFX)
                {
                    RFields.AddRCReportFloatPointField("ACC_FIRMFXAMOUNTD", i++, NDSType.CurAmount, 12, 770).ColumnWidth = 100;
                    RFields.AddRCReportFloatPointField("ACC_FIRMFXAMOUNTC", i++, NDSType.CurAmount, 12, 771).ColumnWidth = 100;
                }
            }
            // The balance columns close the list: quantity balance first, then the amount balance,
            // then the chosen FX balance.
            if (fIdSubsidiaryLedger.PrintBalanceAmount)
            {
                if (fIdSubsidiaryLedger.PrintQuantity)
                {
                    RFields.AddRCReportFloatPointField("ACC_OPENINGQUANTITYBALANCE", i++, NDSType.Quantity, 12, 1279);
                }
                RFields.AddRCReportFloatPointField("ACC_OPENINGAMOUNTBALANCE", i++, NDSType.CurAmount, 12, 772);
                if (!(fIdSubsidiaryLedger.PrintOnlyTL))
                {
                    if (fIdSubsidiaryLedger.AccountFXType == AccountFXType.OperationFX)
                    {
                        RFields.AddRCReportFloatPointField("ACC_OPENINGFXBALANCE", i++, NDSType.CurAmount, 12, 772).ColumnWidth = 100;
                    }
                    else if (fIdSubsidiaryLedger.AccountFXType == AccountFXType.FirmFX)
                    {
                        RFields.AddRCReportFloatPointField("ACC_OPENINGFIRMFXBALANCE", i++, NDSType.CurAmount, 12, 772).ColumnWidth = 100;
                    }
                }
            }

        }

        /// <summary>
        /// Adds nothing beyond the base header text.
        /// </summary>
        protected override void DoFillReportHeaderDescriptionText(ReportDescription reportDescription)
        {
            base.DoFillReportHeaderDescriptionText(reportDescription);

        }

        /// <summary>
        /// Runs the data module inside a client session built from the report's logon detail. The
        /// module and the session are both disposed once GetDataSet has returned its table.
        /// </summary>
        protected override DataTable DoGetDataTable(RCDataParameterCollection dataParams)
        {
            using (new ClientDBSession(GetReportData.LogonDetail, true))
            {
                using (var dm = new SubsidiaryLedgerReportDM(this))
                {
                    return dm.GetDataSet(GetReportData);
                }
            }
        }

        /// <summary>
        /// Captures the input filter that the other overrides read.
        /// </summary>
        protected override void DoBeforeReportSetup()
        {
            base.DoBeforeReportSetup();

            // The as cast leaves the field null for any other input type, and the overrides that
            // read it would then throw.
            fIdSubsidiaryLedger = GetReportData.InputData as IFDOfSubsidiaryLedger;
        }

        protected override void DoFillGroupingInformation(RCReportGroupingInformation GInfo)
        {
            base.DoFillGroupingInformation(GInfo);

            // With PageBreakOnAccountCode set, a table group on ACC_CODE is added; otherwise only
            // the base grouping applies.
            if (fIdSubsidiaryLedger.PageBreakOnAccountCode)
            {
                RCTableGroup rcTableGroup1 = GInfo.AddNewTableGroup(0, 0, 0);
                rcTableGroup1.Grouping.GroupingFieldsList.Add(RCReportFieldList["ACC_CODE"]);
            }
        }

        /// <summary>
        /// Attaches the voucher subreport and passes it the current row's account code and opening
        /// figures as parameters. Where an option leaves a column out of the field list, the
        /// parameter gets an empty custom expression instead of a field reference.
        /// </summary>
        protected override void DoFillSubReportList(RCSubReports subReportList)
        {
            base.DoFillSubReportList(subReportList);

            // The account code and the opening amount pair are passed in every configuration.
            RCSubReport org = RCSubReports.CreateSubReport<SubsidiaryLedgerVoucherTraSubReport>();
            org.AddParameter("ACC_CODE", RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["ACC_CODE"]));
            org.AddParameter("ACC_OPENINGAMOUNTD", RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["ACC_OPENINGAMOUNTD"]));
            org.AddParameter("ACC_OPENINGAMOUNTC", RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["ACC_OPENINGAMOUNTC"]));
            if (fIdSubsidiaryLedger.PrintQuantity)
            {
                org.AddParameter("ACC_OPENINGQUANTITYD", RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["ACC_OPENINGQUANTITYD"]));
                org.AddParameter("ACC_OPENINGQUANTITYC", RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["ACC_OPENINGQUANTITYC"]));
            }
            else
            {
                org.AddParameter("ACC_OPENINGQUANTITYD", RCRDLExpressionFactory.CreateCustomRDLExpression(string.Empty));
                org.AddParameter("ACC_OPENINGQUANTITYC", RCRDLExpressionFactory.CreateCustomRDLExpression(string.Empty));
            }
            // When PrintOnlyTL is off and AccountFXType is neither OperationFX nor FirmFX, no FX
            // amount parameters are added at all.
            if (!fIdSubsidiaryLedger.PrintOnlyTL)
            {
                if (fIdSubsidiaryLedger.AccountFXType == AccountFXType.OperationFX)
                {
                    org.AddParameter("ACC_FXAMOUNTD", RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["ACC_FXAMOUNTD"]));
                    org.AddParameter("ACC_FXAMOUNTC", RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["ACC_FXAMOUNTC"]));
                    org.AddParameter("ACC_FIRMFXAMOUNTD", RCRDLExpressionFactory.CreateCustomRDLExpression(string.Empty));
                    org.AddParameter("ACC_FIRMFXAMOUNTC", RCRDLExpressionFactory.CreateCustomRDLExpression(string.Empty));
                }
                else if (fIdSubsidiaryLedger.AccountFXType == AccountFXType.FirmFX)
                {
                    org.AddParameter("ACC_FIRMFXAMOUNTD", RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["ACC_FIRMFXAMOUNTD"]));
                    org.AddParameter("ACC_FIRMFXAMOUNTC", RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["ACC_FIRMFXAMOUNTC"]));
                    org.AddParameter("ACC_FXAMOUNTD", RCRDLExpressionFactory.CreateCustomRDLExpression(string.Empty));
                    org.AddParameter("ACC_FXAMOUNTC", RCRDLExpressionFactory.CreateCustomRDLExpression(string.Empty));
                }
            }
            else
            {
                org.AddParameter("ACC_FXAMOUNTD", RCRDLExpressionFactory.CreateCustomRDLExpression(string.Empty));
                org.AddParameter("ACC_FXAMOUNTC", RCRDLExpressionFactory.CreateCustomRDLExpression(string.Empty));
                org.AddParameter("ACC_FIRMFXAMOUNTD", RCRDLExpressionFactory.CreateCustomRDLExpression(string.Empty));
                org.AddParameter("ACC_FIRMFXAMOUNTC", RCRDLExpressionFactory.CreateCustomRDLExpression(string.Empty));
            }
            // Balances follow the same rule. With the balance option off, all four balance
            // parameters are empty. With it on and PrintOnlyTL set, the two FX balances are empty.
            // With it on, PrintOnlyTL off and another FX type, no FX balance parameter is added.
            if (fIdSubsidiaryLedger.PrintBalanceAmount)
            {
                if (fIdSubsidiaryLedger.PrintQuantity)
                {
                    org.AddParameter("ACC_OPENINGQUANTITYBALANCE", RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["ACC_OPENINGQUANTITYBALANCE"]));
                }
                else
                {
                    org.AddParameter("ACC_OPENINGQUANTITYBALANCE", RCRDLExpressionFactory.CreateCustomRDLExpression(string.Empty));
                }
                org.AddParameter("ACC_OPENINGAMOUNTBALANCE", RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["ACC_OPENINGAMOUNTBALANCE"]));
                if (!fIdSubsidiaryLedger.PrintOnlyTL)
                {
                    if (fIdSubsidiaryLedger.AccountFXType == AccountFXType.OperationFX)
                    {
                        org.AddParameter("ACC_OPENINGFXBALANCE", RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["ACC_OPENINGFXBALANCE"]));
                        org.AddParameter("ACC_OPENINGFIRMFXBALANCE", RCRDLExpressionFactory.CreateCustomRDLExpression(string.Empty));
                    }
                    else if (fIdSubsidiaryLedger.AccountFXType == AccountFXType.FirmFX)
                    {
                        org.AddParameter("ACC_OPENINGFIRMFXBALANCE", RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["ACC_OPENINGFIRMFXBALANCE"]));
                        org.AddParameter("ACC_OPENINGFXBALANCE", RCRDLExpressionFactory.CreateCustomRDLExpression(string.Empty));
                    }
                }
                else
                {
                    org.AddParameter("ACC_OPENINGFXBALANCE", RCRDLExpressionFactory.CreateCustomRDLExpression(string.Empty));
                    org.AddParameter("ACC_OPENINGFIRMFXBALANCE", RCRDLExpressionFactory.CreateCustomRDLExpression(string.Empty));
                }
            }
            else
            {
                org.AddParameter("ACC_OPENINGQUANTITYBALANCE", RCRDLExpressionFactory.CreateCustomRDLExpression(string.Empty));
                org.AddParameter("ACC_OPENINGAMOUNTBALANCE", RCRDLExpressionFactory.CreateCustomRDLExpression(string.Empty));
                org.AddParameter("ACC_OPENINGFXBALANCE", RCRDLExpressionFactory.CreateCustomRDLExpression(string.Empty));
                org.AddParameter("ACC_OPENINGFIRMFXBALANCE", RCRDLExpressionFactory.CreateCustomRDLExpression(string.Empty));
            }
            // The subreport is registered only after all of its parameters have been set.
            subReportList.Add(org);
        }

        /// <summary>
        /// Input filter captured by DoBeforeReportSetup; it stays null until that method runs.
        /// </summary>
        private IFDOfSubsidiaryLedger fIdSubsidiaryLedger;


        /// <summary>
        /// Passes the report data and id unchanged to the base report.
        /// </summary>
        public SubsidiaryLedgerReport(ReportData reportData, int reportId)
            : base(reportData, reportId)
        {
        }


    }
}
