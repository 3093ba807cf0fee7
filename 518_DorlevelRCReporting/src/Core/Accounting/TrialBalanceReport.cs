/*
 * Builds a trial balance report: which columns it shows, its header caption, and a DataTable of
 * debit and credit totals and balances per account for one month, taken either for that month
 * alone or summed from a configured start month. DoBeforeReportSetup stores the filter object in
 * fIdTrialBalance, and the column and caption overrides read it from there, so it has to run
 * before them. DoGetDataTable opens a client database session and passes the work to the nested
 * TrialBalanceReportDM. Its GetDataSet builds SQL text from the filters, fills several DataTables
 * and merges them in memory, adding prefix subtotals, split-side balances and adjustments for
 * accounts flagged 'F' in CALIS_BAG.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Dorlevel.ReportingService;
using Dorlevel.Reporting;
using Dorlevel.WCF;
using Dorlevel.WCF.WFDMService;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Data;
using Dorlevel.DAL.Core;
using Dorlevel.POPS.Core.Accounting.Reports.Common;
using Dorlevel.DAL.Core.Accounting.Reports;
using System.Data;
using Dorlevel.DAL.Core.Accounting;
using Dorlevel.DAL.Core.Common;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.Accounting.Reports.Common;
using Dorlevel.BLL.Common;
using Dorlevel.Forerunner;
using Dorlevel.Core;
using RCFRBridge;
using global::RCReporting.Common.Accounting;

namespace Dorlevel.RCReporting.Core.Accounting
{
    /// <summary>
    /// The field names declared in DoFillRCFieldsList have to match the column names of the table
    /// GetDataSet returns. Both sides depend on the same filter flags, AccountCalculationKind and
    /// PrintQuantity, so a column added or renamed on one side needs the same change and the same
    /// condition on the other. Otherwise the report asks for a column the table does not have.
    /// </summary>
    public class TrialBalanceReport : RCStandardReport
    {
        
        #region Private Fields
        
        /// <summary>
        /// Filter object for the current run. It is assigned only in DoBeforeReportSetup, through
        /// an as-cast. If InputData is not an IFDOfTrialBalance the field stays null, and both
        /// DoFillRCFieldsList and DoFillReportHeaderDescriptionText then throw
        /// NullReferenceException on their first read of it.
        /// </summary>
        IFDOfTrialBalance fIdTrialBalance;

        #endregion

        #region Protected Methods

        /// <summary>
        /// Declares the report columns in display order. RowIndex is post-incremented on each add,
        /// so positions stay contiguous whichever optional groups are left out. Cumulative without
        /// quantities gives nine fields at positions 0 to 8. Monthly with quantities gives eleven,
        /// 0 to 10. Cumulative with quantities gives fifteen, 0 to 14. A new column inserted in the
        /// middle moves every later position by one.
        /// </summary>
        protected override void DoFillRCFieldsList(RCReportFields RFields)
        {   

            // row defination index
            int RowIndex = 0;

            // A new POPS collection is created on every call, and only its AccountCodeLowerBound
            // entry is used. That entry ties the ACC_CODE column to the general accounting filter
            // definitions. ACC_CODE is the only field here added with such an entry; every other
            // field takes a plain pair of resource numbers.
            IFDOfAccountingGeneralFilterPOPS<IFDOfAccountingGeneralFilter> POP_AccountCodeLowerBound = new IFDOfAccountingGeneralFilterPOPS<IFDOfAccountingGeneralFilter>();

            // The entry's LanguageResource is replaced before the entry is passed to
            // AddRCReportFieldWithPop with ACC_CODE. The change applies only to this fresh
            // collection, because it is created inside the method.
            POP_AccountCodeLowerBound["AccountCodeLowerBound"].LanguageResource = new LanguageResource(12, 503);
            //
            // account code
            //
            RFields.AddRCReportFieldWithPop("ACC_CODE", RowIndex++, POP_AccountCodeLowerBound["AccountCodeLowerBound"]).ColumnWidth = 200;
       
            //
            // account name
            //
            if (fIdTrialBalance.AccountNameType == AccountNameType.Turkish)
            {
                // Both name columns exist in either table shape: the Monthly query selects
                // ACC_NAME and ACC_FOREIGNNAME, and dtSubAccounts defines both. This choice only
                // picks which one is shown. Every AccountNameType other than Turkish shows the
                // foreign name. Both branches use the same position, resource pair and width of
                // 250, because exactly one of them runs.
                RFields.AddRCReportTextField("ACC_NAME", RowIndex++,12, 706).ColumnWidth = 250;
            }
            else
            {
                // Foreign-name branch. It takes the position the Turkish name would have taken, so
                // the fields after it keep the same positions in both cases.
                RFields.AddRCReportTextField("ACC_FOREIGNNAME", RowIndex++,12, 706).ColumnWidth = 250;
            }

            //
            // unit name
            //
            RFields.AddRCReportTextField("ACC_UNIT", RowIndex++, 12, 728).ColumnWidth = 30;
            //
            // account totalAmount debit
            //
            RFields.AddRCReportFloatPointField("ACC_TOTALAMOUNTD", RowIndex++, NDSType.Amount, 12, 729);
            //
            // account totalAmount credit
            //
            RFields.AddRCReportFloatPointField("ACC_TOTALAMOUNTC", RowIndex++, NDSType.Amount, 12, 730);
         
            // Cumulative columns are present only in dtSubAccounts, the table built by the
            // non-Monthly branch of GetDataSet. The Monthly table has no ACC_CUMUL_ columns, so
            // they are declared only for the Cumulative kind. For a kind that is neither Monthly
            // nor Cumulative, the data table still has these columns but they are not declared.
            if (fIdTrialBalance.AccountCalculationKind == AccountCalculationKind.Cumulative)
            {
                //
                // cumulative totalAmount debit
                //
                RFields.AddRCReportFloatPointField("ACC_CUMUL_AMOUNTD", RowIndex++, NDSType.Amount, 12, 731);
                //
                // cumulative totalAmount credit
                //
                RFields.AddRCReportFloatPointField("ACC_CUMUL_AMOUNTC", RowIndex++, NDSType.Amount, 12, 732);
            }
            //
            // amount balance debit
            //
            RFields.AddRCReportFloatPointField("ACC_BALANCEAMOUNTD", RowIndex++, NDSType.Amount, 12, 733);
            //
            // amount balance credit
            //
            RFields.AddRCReportFloatPointField("ACC_BALANCEAMOUNTC", RowIndex++, NDSType.Amount, 12, 734);

            //-----------------
            // Quantity Columns
            if (fIdTrialBalance.PrintQuantity)
            {
                //
                // quantity totalAmount debit
                //
                RFields.AddRCReportFloatPointField("ACC_TOTALQUANTITYD", RowIndex++, NDSType.Quantity, 12, 735);
                //
                // quantity totalAmount credit
                //
                RFields.AddRCReportFloatPointField("ACC_TOTALQUANTITYC", RowIndex++, NDSType.Quantity, 12, 736);

                // Same rule as for the amount pair above. The cumulative quantity pair is declared
                // only when quantities are printed and the kind is Cumulative. This matches the
                // ACC_CUMUL_QUANTITY columns that dtSubAccounts adds under PrintQuantity.
                if (fIdTrialBalance.AccountCalculationKind == AccountCalculationKind.Cumulative)
                {
                    //
                    // cumulative quantity totalAmount debit
                    //
                    RFields.AddRCReportFloatPointField("ACC_CUMUL_QUANTITYD", RowIndex++, NDSType.Amount, 12, 737);
                    //
                    // cumulative quantity totalAmount credit
                    //
                    RFields.AddRCReportFloatPointField("ACC_CUMUL_QUANTITYC", RowIndex++, NDSType.Amount, 12, 738);
                }
                //
                // quantity balance debit
                //
                RFields.AddRCReportFloatPointField("ACC_BALANCEQUANTITYD", RowIndex++, NDSType.Amount, 12, 739);
                //
                // quantity balance credit
                //
                RFields.AddRCReportFloatPointField("ACC_BALANCEQUANTITYC", RowIndex++, NDSType.Amount, 12, 740);
            }
        }

        /// <summary>
        /// Builds the caption from the month number and language resources. Every call to
        /// SetReportDescription passes the month number as text first, for example "3" for
        /// MonthCode 3, followed by resource objects and literal brackets. The four calls differ in
        /// one resource, chosen by whether the kind is Monthly, and in an extra "-" part with a
        /// further resource when DoubleBalance is on.
        /// </summary>
        protected override void DoFillReportHeaderDescriptionText(ReportDescription reportDescription)
        {
            // The base class contributes its text first. The trial-balance caption below is set
            // afterwards and only when the printer options ask for it.
            base.DoFillReportHeaderDescriptionText(reportDescription);
            
          
            // When PrintCaption is off, reportDescription holds only what the base call put there.
            if (fIdTrialBalance.Printer.PrintCaption)
            {
                // Every kind other than Monthly, Cumulative included, takes the else branch with
                // the other opening resource.
                if (fIdTrialBalance.AccountCalculationKind == AccountCalculationKind.Monthly)
                {
                    // With DoubleBalance the bracket holds two resources joined by "-". Without it
                    // the bracket holds one. The same split is repeated for the non-Monthly kinds
                    // below.
                    if (fIdTrialBalance.DoubleBalance)
                    {
                        reportDescription.SetReportDescription(fIdTrialBalance.MonthCode.ToString(),
                                                               LangResFactory.New(12, 818), // month
                                                               " (",
                                                               LangResFactory.New(12, 749), // beginning
                                                               "-",
                                                               LangResFactory.New(12, 742), // end
                                                               ")");
                    }
                    else
                    {
                        // Single-part caption for Monthly without DoubleBalance: the month number,
                        // the month resource, and one resource in brackets.
                        reportDescription.SetReportDescription(fIdTrialBalance.MonthCode.ToString(),
                                                               LangResFactory.New(12, 818), // month
                                                               " (",
                                                               LangResFactory.New(12, 749), // beginning
                                                               ")");
                    }
                }
                else
                {
                    // Same DoubleBalance split as the Monthly branch. Only the first resource
                    // inside the bracket differs.
                    if (fIdTrialBalance.DoubleBalance)
                    {
                        reportDescription.SetReportDescription(fIdTrialBalance.MonthCode.ToString(),
                                                               LangResFactory.New(12, 818), // month
                                                               " (",
                                                               LangResFactory.New(12, 750), // completed
                                                               "-",
                                                               LangResFactory.New(12, 742), // end
                                                               ")");
                    }
                    else
                    {
                        // Single-part caption for non-Monthly kinds without DoubleBalance.
                        reportDescription.SetReportDescription(fIdTrialBalance.MonthCode.ToString(),
                                                               LangResFactory.New(12, 818), // month
                                                               " (",
                                                               LangResFactory.New(12, 750), // completed
                                                               ")");
                    }
                }
            }
        }
        
        /// <summary>
        /// Opens a ClientDBSession with the logon detail of the report data and keeps it open for
        /// the whole fetch. The data module is created inside that session, so every query
        /// GetDataSet runs happens while the session exists. Both objects are disposed as the using
        /// blocks unwind after the table is returned, the module first and the session second.
        /// </summary>
        protected override System.Data.DataTable DoGetDataTable(RCDataParameterCollection dataParams)
        {
            using (new ClientDBSession(GetReportData.LogonDetail, true))
            {
                // The module receives this report as its parent. GetDataSet reads the filters from
                // GetReportData.InputData again with its own cast rather than from
                // fIdTrialBalance.
                using (TrialBalanceReportDM ReportDM = new TrialBalanceReportDM(this))
                {
                    // GetReportData is passed, not dataParams, so the query depends on InputData
                    // and on the current logon detail only.
                    return ReportDM.GetDataSet(GetReportData);
                }
            }
        }

        /// <summary>
        /// Runs the base setup first and then stores the filter object. Later overrides read the
        /// filters only through fIdTrialBalance.
        /// </summary>
        protected override void DoBeforeReportSetup()
        {
            base.DoBeforeReportSetup();
            // as-cast: an InputData of another type leaves fIdTrialBalance null here instead of
            // throwing. The failure then shows up in the later overrides.
            fIdTrialBalance = GetReportData.InputData as IFDOfTrialBalance;
        }
        #endregion

        #region Constructors
        
        /// <summary>
        /// Passes both arguments on to RCStandardReport. fIdTrialBalance stays null until
        /// DoBeforeReportSetup runs.
        /// </summary>
        public TrialBalanceReport(ReportData reportData, int reportId)
            : base(reportData, reportId)
        {
        }

        #endregion

        #region Private Class Data Module

        /// <summary>
        /// Data module holding all queries and in-memory merging. GetDataSet returns one of two
        /// table shapes. For the Monthly kind it returns the query result itself, with ACC_ names
        /// given as SQL aliases. For every other kind it returns dtSubAccounts, a table whose
        /// columns are defined in code and whose rows are computed from the raw monthly columns of
        /// the account table.
        /// </summary>
        class TrialBalanceReportDM : AccountingCommonDM
        {
            /// <summary>
            /// Set once in the constructor from the bridge's RCBasisClass. Because of the as-cast
            /// it is null when that object does not implement RCFRBridge.IGV.
            /// </summary>
            RCFRBridge.IGV G_V;
            /// <summary>
            /// Report that created this module, stored by the constructor.
            /// </summary>
            RCBaseReport parentReport;

            /// <summary>
            /// Stores the parent report and takes the bridge's basis object before the bridge is
            /// disposed.
            /// </summary>
            public TrialBalanceReportDM(RCBaseReport parentReport)
            {
                this.parentReport = parentReport;

                // The bridge object lives only for this using block. The reference read from
                // RCBasisClass is kept in G_V after the bridge has been disposed.
                using (FrBridgeGlobal CFrBridge = new FrBridgeGlobal())
                {
                    G_V = CFrBridge.RCBasisClass as RCFRBridge.IGV;
                }
            }

            /// <summary>
            /// Works in stages: an optional query of accounts flagged 'F' (dtSource), the main
            /// account query, optional prefix subtotal rows, optional split-side balances, and
            /// adjustments of account rows from dtSource. The Monthly kind returns dt from inside
            /// its own branch, and every other kind returns dtSubAccounts. The month number is
            /// written into column names, so MonthCode 4 selects BOAY_TUT4 and ALAY_TUT4. Account
            /// kind and branch code go in as named parameters, next to whatever
            /// CreateWhereClausesforAccounting adds.
            /// </summary>
            public DataTable GetDataSet(ReportData reportdata)
            {
                // Direct cast. Unlike DoBeforeReportSetup, an InputData of the wrong type throws
                // InvalidCastException here.
                IFDOfTrialBalance ReportFilters = (IFDOfTrialBalance)reportdata.InputData;

                // All work tables start empty. dtSource stays empty when the flagged-account query
                // does not run, and every loop that reads it is behind the same condition, so an
                // empty dtSource is never searched.
                DataTable dt = new DataTable();
                DataTable dtSource = new DataTable();
                DataTable dtGroup = new DataTable();
                DataTable dtSubGroup = new DataTable();
                DataTable dtSubDoubleGroup = new DataTable();
                DataTable dtDouble = new DataTable();
                DataTable dtDoubleGroup = new DataTable();
                StringBuilder Sql = new StringBuilder("");
                // Parameters shared by every parameterised Fill in this method. The same names,
                // ACCOUNTKIND and BRANCHCODE, are added by several queries, so each add is guarded
                // by a key check, because Dictionary.Add throws ArgumentException on a duplicate
                // key. A later Fill therefore also receives the parameters that earlier queries
                // added.
                Dictionary<string, BasicDBParameter> DBParams = new Dictionary<string, BasicDBParameter>();
                BasicDBParameter DBParam = new BasicDBParameter();
                string fnDBName = string.Empty;
                // Every query reads the same table, chosen here. MUPLANSUBETOPLAM is used when
                // IncludeBranchesOrEntities is set, MUPLANSUBEOTR otherwise. The branch-code
                // condition further down is added only in the second case.
                if (ReportFilters.IncludeBranchesOrEntities)
                {
                    // Table name used for every FROM and self-join below when branches or entities
                    // are included.
                    fnDBName = "MUPLANSUBETOPLAM";
                }
                else
                {
                    // Table name used when they are not. The queries then also filter on the logon
                    // branch.
                    fnDBName = "MUPLANSUBEOTR";
                }

                // Equivalent to !PrintDifferenceAccounts ||
                // PrintDifferenceAccountsWithinRelatedAccount. The same test guards the exclusion
                // of flagged accounts in the main queries and both adjustment loops. As a result
                // dtSource is filled exactly when it is later read.
                if (!ReportFilters.PrintDifferenceAccounts || (ReportFilters.PrintDifferenceAccounts && ReportFilters.PrintDifferenceAccountsWithinRelatedAccount))
                {
                    Sql = new StringBuilder("");
                    // Each dtSource row pairs a flagged account (ACC_CODE, from MUPLAN) with
                    // another account whose ENF_FARK_HESKOD names it (ACC_SOURCECODE, from
                    // MUPLANFARK). The amounts come from the MUPLAN side. A flagged account
                    // referenced by two other accounts therefore yields two rows carrying the same
                    // amounts.
                    Sql.Append("SELECT MUPLAN.HESAP_KODU ACC_CODE, MUPLANFARK.HESAP_KODU ACC_SOURCECODE,");

                    // The Cumulative shape adds ACC_MONTHLY columns for the chosen month and makes
                    // ACC_AMOUNT the sum over the start-month range. The other shape carries only
                    // the chosen month, as ACC_AMOUNT. The Monthly branch reads ACC_AMOUNT, and
                    // the non-Monthly branch reads both ACC_MONTHLY and ACC_AMOUNT.
                    if (ReportFilters.AccountCalculationKind == AccountCalculationKind.Cumulative)
                    {
                        // Default start month. It is replaced by the module parameter when that
                        // value lies between 1 and 12.
                        int dStartMonth = 1;
                        // Last month of the first run of months. It becomes 12 when the range
                        // wraps past the end of the year.
                        int dMonthCode = ReportFilters.MonthCode;

                        // Reads the accounting module parameters through a BLL service channel.
                        // The factory is disposed as soon as StartMonth has been read.
                        using (RCServiceFactory<IPageBLLManager> Factory = BllServiceFactory.CreateInstance<IPageBLLManager>())
                        {
                            // as-cast: if the returned object is not a MUHAPRMDAL, MUH_PARAM is
                            // null and reading StartMonth below throws NullReferenceException.
                            MUHAPRMDAL MUH_PARAM = Factory.Channel.GetModuleParameter(Dorlevel.Database.LogonDetail.currentLogonDetail, Dorlevel.Catalog.Catalogs.DM.Core.Accounting.MUH_PARAM) as MUHAPRMDAL;

                            // A start month outside 1 to 12, for example 0 or 13, falls back to 1.
                            // This keeps the generated column names between BOAY_TUT1 and
                            // BOAY_TUT12.
                            if (MUH_PARAM.StartMonth < 1 || MUH_PARAM.StartMonth > 12)
                            {
                                dStartMonth = 1;
                            }
                            else
                            {
                                dStartMonth = MUH_PARAM.StartMonth;
                            }
                        }

                        // Wrap case. With StartMonth 7 and MonthCode 3 the range is months 7 to 12
                        // followed by 1 to 3, nine months in all. With StartMonth 4 and MonthCode
                        // 6 no wrap happens and the range is 4, 5 and 6.
                        if (dStartMonth > ReportFilters.MonthCode)
                        {
                            dMonthCode = 12;
                        }

                        // Chosen-month figures, read later by the non-Monthly branch as
                        // ACC_MONTHLYAMOUNT to adjust the TOTAL columns.
                        Sql.Append(" MUPLAN.BOAY_TUT" + ReportFilters.MonthCode + " ACC_MONTHLYAMOUNTD, MUPLAN.ALAY_TUT" + ReportFilters.MonthCode + " ACC_MONTHLYAMOUNTC,");
                        if (ReportFilters.PrintQuantity)
                        {
                            // Chosen-month quantities, read by the non-Monthly branch as
                            // ACC_MONTHLYQUANTITY, and only under the same PrintQuantity flag.
                            Sql.Append(" MUPLAN.BOAY_MIK" + ReportFilters.MonthCode + " ACC_MONTHLYQUANTITYD, MUPLAN.ALAY_MIK" + ReportFilters.MonthCode + " ACC_MONTHLYQUANTITYC,");
                        }
                        // Builds a parenthesised SQL sum of monthly columns. With StartMonth 7 and
                        // MonthCode 3 it produces (MUPLAN.BOAY_TUT7 + ... + MUPLAN.BOAY_TUT12 +
                        // MUPLAN.BOAY_TUT1 + MUPLAN.BOAY_TUT2 + MUPLAN.BOAY_TUT3). When the start
                        // equals MonthCode both loops add nothing, and the sum is that single
                        // column.
                        Sql.Append(" (MUPLAN.BOAY_TUT" + dStartMonth);
                        // Runs from the month after the start up to dMonthCode, which is 12 in the
                        // wrap case.
                        for (int i = dStartMonth + 1; i <= dMonthCode; i++)
                        {
                            Sql.Append(" + MUPLAN.BOAY_TUT" + i);
                        }
                        // Second run for the wrap: months 1 to MonthCode. It runs only when the
                        // start month lies after MonthCode.
                        if (dStartMonth > ReportFilters.MonthCode)
                        {
                            for (int i = 1; i <= ReportFilters.MonthCode; i++)
                            {
                                Sql.Append(" + MUPLAN.BOAY_TUT" + i);
                            }
                        }
                        // Closes the sum. The alias is appended separately, with a trailing comma
                        // because ACC_AMOUNTC follows.
                        Sql.Append(")");
                        Sql.Append(" ACC_AMOUNTD,");

                        // Credit sum over the same months as the debit sum. The two loops must use
                        // the same bounds, or the debit and credit sides would cover different
                        // months.
                        Sql.Append(" (MUPLAN.ALAY_TUT" + dStartMonth);
                        for (int i = dStartMonth + 1; i <= dMonthCode; i++)
                        {
                            Sql.Append(" + MUPLAN.ALAY_TUT" + i);
                        }
                        if (dStartMonth > ReportFilters.MonthCode)
                        {
                            for (int i = 1; i <= ReportFilters.MonthCode; i++)
                            {
                                Sql.Append(" + MUPLAN.ALAY_TUT" + i);
                            }
                        }
                        Sql.Append(")");
                        // No trailing comma, so the optional quantity part starts with its own ",
                        // ".
                        Sql.Append(" ACC_AMOUNTC");

                        if (ReportFilters.PrintQuantity)
                        {
                            // Quantity sums use the same range. Their columns exist only under
                            // PrintQuantity, and every reader of ACC_QUANTITYD and ACC_QUANTITYC
                            // checks the same flag.
                            Sql.Append(", (MUPLAN.BOAY_MIK" + dStartMonth);
                            for (int i = dStartMonth + 1; i <= dMonthCode; i++)
                            {
                                Sql.Append(" + MUPLAN.BOAY_MIK" + i);
                            }
                            if (dStartMonth > ReportFilters.MonthCode)
                            {
                                for (int i = 1; i <= ReportFilters.MonthCode; i++)
                                {
                                    Sql.Append(" + MUPLAN.BOAY_MIK" + i);
                                }
                            }
                            Sql.Append(")");
                            // Comma because ACC_QUANTITYC follows. The last alias has none, so
                            // FROM comes straight after it.
                            Sql.Append(" ACC_QUANTITYD,");

                            Sql.Append(" (MUPLAN.ALAY_MIK" + dStartMonth);
                            for (int i = dStartMonth + 1; i <= dMonthCode; i++)
                            {
                                Sql.Append(" + MUPLAN.ALAY_MIK" + i);
                            }
                            if (dStartMonth > ReportFilters.MonthCode)
                            {
                                for (int i = 1; i <= ReportFilters.MonthCode; i++)
                                {
                                    Sql.Append(" + MUPLAN.ALAY_MIK" + i);
                                }
                            }
                            Sql.Append(")");
                            Sql.Append(" ACC_QUANTITYC");
                        }
                        // FROM and the join are the same in both shapes. The inner join keeps only
                        // flagged accounts that some other account names through ENF_FARK_HESKOD.
                        // The inequality stops an account that names itself from being paired with
                        // itself.
                        Sql.Append(" FROM " + RCDBCoreLib.GetDBFromTable(fnDBName + " MUPLAN"));
                        Sql.Append(" INNER JOIN " + RCDBCoreLib.GetDBFromTable("MUPLAN MUPLANFARK") + " ON ((MUPLAN.HESAP_KODU = MUPLANFARK.ENF_FARK_HESKOD) AND (MUPLAN.HESAP_KODU <> MUPLANFARK.HESAP_KODU))");
                    }
                    else
                    {
                        // Non-cumulative shape: one month's figures as ACC_AMOUNT, with no
                        // ACC_MONTHLY columns. The Monthly branch reads only these.
                        Sql.Append(" MUPLAN.BOAY_TUT" + ReportFilters.MonthCode + " ACC_AMOUNTD, MUPLAN.ALAY_TUT" + ReportFilters.MonthCode + " ACC_AMOUNTC");

                        if (ReportFilters.PrintQuantity)
                        {
                            // Optional quantities for the single month, with the leading comma
                            // this shape needs.
                            Sql.Append(", MUPLAN.BOAY_MIK" + ReportFilters.MonthCode + " ACC_QUANTITYD, MUPLAN.ALAY_MIK" + ReportFilters.MonthCode + " ACC_QUANTITYC");
                        }
                        Sql.Append(" FROM " + RCDBCoreLib.GetDBFromTable(fnDBName + " MUPLAN"));
                        Sql.Append(" INNER JOIN " + RCDBCoreLib.GetDBFromTable("MUPLAN MUPLANFARK") + " ON ((MUPLAN.HESAP_KODU = MUPLANFARK.ENF_FARK_HESKOD) AND (MUPLAN.HESAP_KODU <> MUPLANFARK.HESAP_KODU))");
                        // Only in this shape, flagged accounts whose chosen-month debit equals
                        // their credit, for example 100 and 100, are left out. In the Cumulative
                        // shape they stay in dtSource.
                        Sql = createWhereSQL(Sql, "(MUPLAN.BOAY_TUT" + ReportFilters.MonthCode + " <> MUPLAN.ALAY_TUT" + ReportFilters.MonthCode + ")");
                    }
                    // Both shapes keep only rows with AGM 'M' whose CALIS_BAG is 'F'. Because ''
                    // is the NULL fallback, an unset CALIS_BAG is compared as '' and is not taken.
                    Sql = createWhereSQL(Sql, "(MUPLAN.AGM = 'M' AND " + RCDBCoreLib.RCDBIsNull("MUPLAN.CALIS_BAG", "''") + " = 'F')");

                    // Unparameterised Fill. This query passes no DBParams.
                    dtSource = Fill(Sql.ToString());


                    DataColumn dcIDSource = new DataColumn();
                    DataColumn[] PrimaryKeyColumnsSource = new DataColumn[1];

                    // ACC_ROWID is an Int32 column appended after the query columns. The loop
                    // below writes each row's index into it, 0 to Count-1, so the values are
                    // unique before the column becomes the primary key. Setting PrimaryKey throws
                    // if a key column holds duplicates or nulls.
                    dcIDSource.AutoIncrement = true;
                    dcIDSource.DataType = typeof(System.Int32);
                    dcIDSource.ColumnName = "ACC_ROWID";
                    dcIDSource.AutoIncrementSeed = 00;
                    dcIDSource.AutoIncrementStep = 1;
                    PrimaryKeyColumnsSource[0] = dcIDSource;
                    dtSource.Columns.Add(dcIDSource);

                    for (int i = 0; i < dtSource.Rows.Count; i++)
                    {
                        // Writes the row index into the new column, so the first row gets 0, the
                        // second 1, and so on.
                        dtSource.Rows[i]["ACC_ROWID"] = i;
                    }

                    // Setting the key does not change lookups. The loops below still search
                    // dtSource with Select on ACC_CODE or ACC_SOURCECODE.
                    dtSource.PrimaryKey = PrimaryKeyColumnsSource;
                }

                // Monthly kind: the report shows one month. dt comes straight from SQL with the
                // ACC_ names DoFillRCFieldsList declares for this kind. It then gains subtotal
                // rows, split-side balances and flagged-account adjustments, and is returned at
                // the end of this branch.
                if (ReportFilters.AccountCalculationKind == AccountCalculationKind.Monthly)
                {
                    Sql = new StringBuilder("");
                    // Both name columns and ACC_AGM are selected. ACC_AGM is not declared as a
                    // report field, but the later loops use it to tell account types and subtotal
                    // rows apart.
                    Sql.Append("SELECT HESAP_KODU ACC_CODE, HS_ADI ACC_NAME, HS_YD_ADI ACC_FOREIGNNAME, OLCU_BIRIM ACC_UNIT, MUPLAN.AGM ACC_AGM,");
                    // TOTAL columns are the chosen month's own debit and credit, for example
                    // BOAY_TUT5 and ALAY_TUT5 for MonthCode 5.
                    Sql.Append(" BOAY_TUT" + ReportFilters.MonthCode + " ACC_TOTALAMOUNTD, ALAY_TUT" + ReportFilters.MonthCode + " ACC_TOTALAMOUNTC,");
                    // Balances are split by sign in SQL. Debit 500 and credit 200 give
                    // ACC_BALANCEAMOUNTD 300 and ACC_BALANCEAMOUNTC 0. Debit 200 and credit 500
                    // give 0 and 300. Equal sides give 0 on both.
                    Sql.Append(" (CASE WHEN BOAY_TUT" + ReportFilters.MonthCode + " - ALAY_TUT" + ReportFilters.MonthCode + " >= 0 THEN BOAY_TUT" + ReportFilters.MonthCode + " - ALAY_TUT" + ReportFilters.MonthCode + " ELSE 0 END) ACC_BALANCEAMOUNTD,");
                    Sql.Append(" (CASE WHEN ALAY_TUT" + ReportFilters.MonthCode + " - BOAY_TUT" + ReportFilters.MonthCode + " >= 0 THEN ALAY_TUT" + ReportFilters.MonthCode + " - BOAY_TUT" + ReportFilters.MonthCode + " ELSE 0 END) ACC_BALANCEAMOUNTC");
                    if (ReportFilters.PrintQuantity)
                    {
                        Sql.Append(", BOAY_MIK" + ReportFilters.MonthCode + " ACC_TOTALQUANTITYD, ALAY_MIK" + ReportFilters.MonthCode + " ACC_TOTALQUANTITYC,");
                        // Quantity balances use the same sign split as amounts, taken from the
                        // month's _MIK columns.
                        Sql.Append(" (CASE WHEN BOAY_MIK" + ReportFilters.MonthCode + " - ALAY_MIK" + ReportFilters.MonthCode + " >= 0 THEN BOAY_MIK" + ReportFilters.MonthCode + " - ALAY_MIK" + ReportFilters.MonthCode + " ELSE 0 END) ACC_BALANCEQUANTITYD,");
                        Sql.Append(" (CASE WHEN ALAY_MIK" + ReportFilters.MonthCode + " - BOAY_MIK" + ReportFilters.MonthCode + " >= 0 THEN ALAY_MIK" + ReportFilters.MonthCode + " - BOAY_MIK" + ReportFilters.MonthCode + " ELSE 0 END) ACC_BALANCEQUANTITYC");
                    }
                    // Reads the table chosen at the start of the method, under the alias MUPLAN so
                    // that the MUPLAN.AGM in the select list resolves.
                    Sql.Append(" FROM " + RCDBCoreLib.GetDBFromTable(fnDBName + " MUPLAN"));
                    // Adds filters and parameters from ReportFilters. DBParams is passed by ref,
                    // and whatever ends up in it is handed to the Fill below.
                    CreateWhereClausesforAccounting(ReportFilters, Sql, ref DBParams);

                    if (ReportFilters.AccountKind != AccountKind.None)
                    {
                        // The account kind is compared with AGM through a named parameter. The
                        // same name, ACCOUNTKIND, is used again by the double-balance query, which
                        // is why the add is guarded.
                        Sql = createWhereSQL(Sql, "(AGM = " + RCDBCoreLib.GetParam("ACCOUNTKIND") + ")");
                        // DBAccountKind converts the enum into the stored value through
                        // ObjectValue. The parameter is declared as System.Char.
                        DBParam = new BasicDBParameter { Name = "ACCOUNTKIND", NativeType = typeof(System.Char), Value = new DBAccountKind(ReportFilters.AccountKind).ObjectValue };
                        if (!DBParams.Keys.Contains(DBParam.Name))
                        {
                            DBParams.Add(DBParam.Name, DBParam);
                        }
                    }

                    if (!ReportFilters.IncludeBranchesOrEntities)
                    {
                        // When branches are not combined, only rows of the logon's branch and rows
                        // with SUBE_KODU -1 are kept.
                        Sql = createWhereSQL(Sql, "((SUBE_KODU = " + RCDBCoreLib.GetParam("BRANCHCODE") + ") OR (SUBE_KODU = -1))");
                        // The branch code comes from the current logon's PackageSegmentValue.
                        // Convert.ToInt16 throws if that value does not fit a 16-bit integer.
                        DBParam = new BasicDBParameter { Name = "BRANCHCODE", NativeType = typeof(System.Int16), Value = Convert.ToInt16(Dorlevel.Database.LogonDetail.currentLogonDetail.PackageSegmentValue) };
                        if (!DBParams.Keys.Contains(DBParam.Name))
                        {
                            DBParams.Add(DBParam.Name, DBParam);
                        }
                    }

                    if (!ReportFilters.PrintDifferenceAccounts || (ReportFilters.PrintDifferenceAccounts && ReportFilters.PrintDifferenceAccountsWithinRelatedAccount))
                    {
                        // Flagged accounts are taken out of dt under the same condition that
                        // filled dtSource. Their figures are moved by the adjustment loop at the
                        // end of this branch instead of showing as their own rows. The '' fallback
                        // keeps rows whose CALIS_BAG is NULL, because a bare NULL <> 'F' is
                        // unknown in SQL and would drop them.
                        Sql = createWhereSQL(Sql, "(" + RCDBCoreLib.RCDBIsNull("CALIS_BAG", "''") + " <> 'F')");
                    }
                    if (!ReportFilters.IncludeZeroBalance)
                    {
                        // Without IncludeZeroBalance, rows whose month debit equals their month
                        // credit are dropped in SQL. That includes rows with no movement at all, 0
                        // and 0.
                        Sql = createWhereSQL(Sql, "(BOAY_TUT" + ReportFilters.MonthCode + " <> ALAY_TUT" + ReportFilters.MonthCode + ")");
                    }
                    // First parameterised Fill. It gets every parameter collected so far.
                    dt = Fill(Sql.ToString(), DBParams.Values.ToArray());

                    // Adds subtotal rows for the first one and the first two characters of the
                    // account code. The UNION query sums AGM 'A' rows per prefix and takes names
                    // from MUGRUP where GRUP_KOD equals the prefix. The LEFT OUTER JOIN keeps
                    // prefixes with no MUGRUP entry, whose name columns are then NULL.
                    if (ReportFilters.SumGroupAccounts)
                    {
                        Sql = new StringBuilder("");
                        // The prefix expression is compared in code with Substring(0, 1) and
                        // Substring(0, 2), so the SQL and C# sides must cut the code at the same
                        // lengths for subtotals to be found.
                        Sql.Append(" (SELECT " + RCDBCoreLib.GetDBSubString("MUPLAN.HESAP_KODU", 1, 1) + " ACC_CODE, MUGRUP.GRUP_ISIM ACC_NAME, MUGRUP.INGILIZCE_ISIM ACC_FOREIGNNAME,");
                        // ACC_UNIT and ACC_AGM are constant empty strings in subtotal rows. The
                        // empty ACC_AGM is what the later loops use to recognise a subtotal row.
                        Sql.Append(" (CASE WHEN 1=1 THEN '' ELSE '' END) ACC_UNIT, (CASE WHEN 1=1 THEN '' ELSE '' END) ACC_AGM,");
                        // The select list follows dt's column order exactly: code, two names,
                        // unit, AGM, totals, balances, then quantities. Rows are copied into dt by
                        // column position below, so the two lists must stay aligned.
                        Sql.Append(" SUM(MUPLAN.BOAY_TUT" + ReportFilters.MonthCode + ") ACC_TOTALAMOUNTD, SUM(MUPLAN.ALAY_TUT" + ReportFilters.MonthCode + ") ACC_TOTALAMOUNTC,");
                        Sql.Append(" (CASE WHEN SUM(MUPLAN.BOAY_TUT" + ReportFilters.MonthCode + ") - SUM(MUPLAN.ALAY_TUT" + ReportFilters.MonthCode + ") >= 0 THEN SUM(MUPLAN.BOAY_TUT" + ReportFilters.MonthCode + ") - SUM(MUPLAN.ALAY_TUT" + ReportFilters.MonthCode + ") ELSE 0 END) ACC_BALANCEAMOUNTD,");
                        Sql.Append(" (CASE WHEN SUM(MUPLAN.ALAY_TUT" + ReportFilters.MonthCode + ") - SUM(MUPLAN.BOAY_TUT" + ReportFilters.MonthCode + ") >= 0 THEN SUM(MUPLAN.ALAY_TUT" + ReportFilters.MonthCode + ") - SUM(MUPLAN.BOAY_TUT" + ReportFilters.MonthCode + ") ELSE 0 END) ACC_BALANCEAMOUNTC");
                        if (ReportFilters.PrintQuantity)
                        {
                            Sql.Append(", SUM(MUPLAN.BOAY_MIK" + ReportFilters.MonthCode + ") ACC_TOTALQUANTITYD, SUM(MUPLAN.ALAY_MIK" + ReportFilters.MonthCode + ") ACC_TOTALQUANTITYC,");
                            Sql.Append(" (CASE WHEN SUM(MUPLAN.BOAY_MIK" + ReportFilters.MonthCode + ") - SUM(MUPLAN.ALAY_MIK" + ReportFilters.MonthCode + ") >= 0 THEN SUM(MUPLAN.BOAY_MIK" + ReportFilters.MonthCode + ") - SUM(ALAY_MIK" + ReportFilters.MonthCode + ") ELSE 0 END) ACC_BALANCEQUANTITYD,");
                            Sql.Append(" (CASE WHEN SUM(MUPLAN.ALAY_MIK" + ReportFilters.MonthCode + ") - SUM(MUPLAN.BOAY_MIK" + ReportFilters.MonthCode + ") >= 0 THEN SUM(MUPLAN.ALAY_MIK" + ReportFilters.MonthCode + ") - SUM(BOAY_MIK" + ReportFilters.MonthCode + ") ELSE 0 END) ACC_BALANCEQUANTITYC");
                        }
                        Sql.Append(" FROM " + RCDBCoreLib.GetDBFromTable(fnDBName + " MUPLAN"));
                        // Names come from MUGRUP by prefix, so a one-character and a two-character
                        // prefix each look up their own group entry.
                        Sql.Append(" LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("MUGRUP") + " ON (MUGRUP.GRUP_KOD=" + RCDBCoreLib.GetDBSubString("MUPLAN.HESAP_KODU", 1, 1) + ")");
                        // These sums cover every AGM 'A' row of the chosen table. The
                        // account-kind, branch and CALIS_BAG conditions of the main query are not
                        // part of this query.
                        Sql.Append(" WHERE (MUPLAN.HESAP_KODU LIKE " + RCDBCoreLib.GetDBSubString("MUPLAN.HESAP_KODU", 1, 1) + RCDBCoreLib.DBConcat() + "'%') AND (MUPLAN.AGM='A')");
                        // Grouping also by GRUP_ISIM and INGILIZCE_ISIM is needed because they are
                        // selected. If MUGRUP held two rows for one GRUP_KOD, the prefix would
                        // appear twice and the exactly-one test below would skip it.
                        Sql.Append(" GROUP BY " + RCDBCoreLib.GetDBSubString("MUPLAN.HESAP_KODU", 1, 1) + ", MUGRUP.GRUP_ISIM, MUGRUP.INGILIZCE_ISIM");
                        if (!ReportFilters.IncludeZeroBalance)
                        {
                            // Zero-balance prefixes are dropped with HAVING, matching the row
                            // filter of the main query. A prefix summing to 1,000 debit and 1,000
                            // credit gets no subtotal row.
                            Sql.Append(" HAVING (SUM(MUPLAN.BOAY_TUT" + ReportFilters.MonthCode + ") <> SUM(MUPLAN.ALAY_TUT" + ReportFilters.MonthCode + "))");
                        }
                        Sql.Append(")");
                        // UNION drops rows that are identical in every column, so a one-character
                        // and a two-character result with the same code and figures would appear
                        // only once.
                        Sql.Append(" UNION");
                        // Second level: the same sums and names keyed by the first two characters
                        // of the code.
                        Sql.Append(" (SELECT " + RCDBCoreLib.GetDBSubString("MUPLAN.HESAP_KODU", 1, 2) + " ACC_CODE, MUGRUP.GRUP_ISIM ACC_NAME, MUGRUP.INGILIZCE_ISIM ACC_FOREIGNNAME,");
                        Sql.Append(" (CASE WHEN 1=1 THEN '' ELSE '' END) ACC_UNIT, (CASE WHEN 1=1 THEN '' ELSE '' END) ACC_AGM,");
                        Sql.Append(" SUM(MUPLAN.BOAY_TUT" + ReportFilters.MonthCode + ") ACC_TOTALAMOUNTD, SUM(MUPLAN.ALAY_TUT" + ReportFilters.MonthCode + ") ACC_TOTALAMOUNTC,");
                        Sql.Append(" (CASE WHEN SUM(MUPLAN.BOAY_TUT" + ReportFilters.MonthCode + ") - SUM(MUPLAN.ALAY_TUT" + ReportFilters.MonthCode + ") >= 0 THEN SUM(MUPLAN.BOAY_TUT" + ReportFilters.MonthCode + ") - SUM(MUPLAN.ALAY_TUT" + ReportFilters.MonthCode + ") ELSE 0 END) ACC_BALANCEAMOUNTD,");
                        Sql.Append(" (CASE WHEN SUM(MUPLAN.ALAY_TUT" + ReportFilters.MonthCode + ") - SUM(MUPLAN.BOAY_TUT" + ReportFilters.MonthCode + ") >= 0 THEN SUM(MUPLAN.ALAY_TUT" + ReportFilters.MonthCode + ") - SUM(MUPLAN.BOAY_TUT" + ReportFilters.MonthCode + ") ELSE 0 END) ACC_BALANCEAMOUNTC");
                        if (ReportFilters.PrintQuantity)
                        {
                            Sql.Append(", SUM(MUPLAN.BOAY_MIK" + ReportFilters.MonthCode + ") ACC_TOTALQUANTITYD, SUM(MUPLAN.ALAY_MIK" + ReportFilters.MonthCode + ") ACC_TOTALQUANTITYC,");
                            Sql.Append(" (CASE WHEN SUM(MUPLAN.BOAY_MIK" + ReportFilters.MonthCode + ") - SUM(MUPLAN.ALAY_MIK" + ReportFilters.MonthCode + ") >= 0 THEN SUM(MUPLAN.BOAY_MIK" + ReportFilters.MonthCode + ") - SUM(ALAY_MIK" + ReportFilters.MonthCode + ") ELSE 0 END) ACC_BALANCEQUANTITYD,");
                            Sql.Append(" (CASE WHEN SUM(MUPLAN.ALAY_MIK" + ReportFilters.MonthCode + ") - SUM(MUPLAN.BOAY_MIK" + ReportFilters.MonthCode + ") >= 0 THEN SUM(MUPLAN.ALAY_MIK" + ReportFilters.MonthCode + ") - SUM(BOAY_MIK" + ReportFilters.MonthCode + ") ELSE 0 END) ACC_BALANCEQUANTITYC");
                        }
                        Sql.Append(" FROM " + RCDBCoreLib.GetDBFromTable(fnDBName + " MUPLAN"));
                        Sql.Append(" LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("MUGRUP") + " ON (MUGRUP.GRUP_KOD=" + RCDBCoreLib.GetDBSubString("MUPLAN.HESAP_KODU", 1, 2) + ")");
                        // Same selection as the first level, with the two-character prefix in
                        // place of the one-character one.
                        Sql.Append(" WHERE (MUPLAN.HESAP_KODU LIKE " + RCDBCoreLib.GetDBSubString("MUPLAN.HESAP_KODU", 1, 2) + RCDBCoreLib.DBConcat() + "'%') AND (MUPLAN.AGM='A')");
                        Sql.Append(" GROUP BY " + RCDBCoreLib.GetDBSubString("MUPLAN.HESAP_KODU", 1, 2) + ", MUGRUP.GRUP_ISIM, MUGRUP.INGILIZCE_ISIM");
                        if (!ReportFilters.IncludeZeroBalance)
                        {
                            // Same HAVING as the first level, so zero-balance two-character
                            // prefixes are dropped too.
                            Sql.Append(" HAVING (SUM(MUPLAN.BOAY_TUT" + ReportFilters.MonthCode + ") <> SUM(MUPLAN.ALAY_TUT" + ReportFilters.MonthCode + "))");
                        }
                        Sql.Append(")");
                        // dtGroup holds both prefix levels in one table, told apart only by the
                        // length of ACC_CODE.
                        dtGroup = Fill(Sql.ToString());

                        DataColumn dcIDGroup = new DataColumn();
                        DataColumn[] PrimaryKeyColumnsGroup = new DataColumn[1];

                        // Same key setup as dtSource. ACC_ROWID is the last column, so dtGroup has
                        // one more column than dt, and the copy below stops at dt.Columns.Count
                        // and leaves the key out.
                        dcIDGroup.AutoIncrement = true;
                        dcIDGroup.DataType = typeof(System.Int32);
                        dcIDGroup.ColumnName = "ACC_ROWID";
                        dcIDGroup.AutoIncrementSeed = 00;
                        dcIDGroup.AutoIncrementStep = 1;
                        PrimaryKeyColumnsGroup[0] = dcIDGroup;
                        dtGroup.Columns.Add(dcIDGroup);

                        for (int i = 0; i < dtGroup.Rows.Count; i++)
                        {
                            dtGroup.Rows[i]["ACC_ROWID"] = i;
                        }

                        // The key makes no difference to the lookups below, which use Select on
                        // ACC_CODE.
                        dtGroup.PrimaryKey = PrimaryKeyColumnsGroup;

                        // RowSources records the prefixes already inserted, so each subtotal row
                        // is added once however many accounts share its prefix.
                        DataRow[] SourceRows = new DataRow[1];
                        List<string> RowSources = new List<string>();

                        // dbCount is fixed before the loop. Subtotal rows appended during the loop
                        // are therefore not visited themselves.
                        for (int i = 0, dbCount = dt.Rows.Count; i < dbCount; i++)
                        {
                            // Looks up the one-character prefix of the account, for example "1"
                            // for "120.01". Substring(0, 1) throws ArgumentOutOfRangeException on
                            // an empty code, and Substring(0, 2) below throws on a one-character
                            // code.
                            SourceRows = dtGroup.Select("ACC_CODE = '" + dt.Rows[i]["ACC_CODE"].ToString().Substring(0, 1) + "'");
                            // A subtotal is added only when exactly one group row has that prefix
                            // and it is not in RowSources yet. A prefix with no AGM 'A' row, or
                            // one removed by HAVING, gets no subtotal.
                            if (SourceRows.Length == 1 && (!RowSources.Contains(SourceRows[0]["ACC_CODE"].ToString())))
                            {
                                // Values are copied by position, which is why the group query
                                // lists its columns in dt's order. Names and types are not
                                // compared, so a reordered select list would put values under the
                                // wrong columns.
                                object[] values = SourceRows[0].ItemArray.ToArray();
                                DataRow row = dt.NewRow();
                                for (int j = 0; j < dt.Columns.Count; j++)
                                    row[j] = values[j];
                                // The new row goes to the end of dt. Sorting further down moves it
                                // next to the accounts it covers.
                                dt.Rows.Add(row);
                                RowSources.Add(SourceRows[0]["ACC_CODE"].ToString());
                            }
                            // Same step for the two-character prefix, for example "12" for
                            // "120.01". RowSources is shared by both levels, since the two prefix
                            // lengths give distinct codes.
                            SourceRows = dtGroup.Select("ACC_CODE = '" + dt.Rows[i]["ACC_CODE"].ToString().Substring(0, 2) + "'");
                            if (SourceRows.Length == 1 && (!RowSources.Contains(SourceRows[0]["ACC_CODE"].ToString())))
                            {
                                object[] values = SourceRows[0].ItemArray.ToArray();
                                DataRow row = dt.NewRow();
                                for (int j = 0; j < dt.Columns.Count; j++)
                                    row[j] = values[j];
                                dt.Rows.Add(row);
                                RowSources.Add(SourceRows[0]["ACC_CODE"].ToString());
                            }
                        }
                        // Sorting by code text puts each subtotal above the accounts it covers:
                        // "1" < "10" < "100" < "101" < "11". ToTable builds a new table in that
                        // order, so dt refers to a new table from here on.
                        dt.DefaultView.Sort = "ACC_CODE ASC";
                        dt = dt.DefaultView.ToTable();
                    }

                    // Replaces the net balance of non-'M' rows with separate sums of the positive
                    // debit and the positive credit balances of the 'M' accounts under them. For
                    // two children with a debit balance of 300 and a credit balance of 100, the
                    // parent shows 300 debit and 100 credit rather than 200 net debit.
                    if (ReportFilters.DoubleBalance)
                    {
                        Sql = new StringBuilder("");
                        // Each account that is not 'M' is paired with every 'M' account whose code
                        // starts with its code, and the positive parts are summed per parent. An
                        // 'M' account in MUPLAN has no partner, so its CASE expressions see NULLs,
                        // fall to ELSE 0, and its sums are 0.
                        Sql.Append("SELECT MUPLAN.HESAP_KODU ACC_CODE, (SUM((CASE WHEN (MUPLANDOUBLE.BOAY_TUT" + ReportFilters.MonthCode + "-MUPLANDOUBLE.ALAY_TUT" + ReportFilters.MonthCode + " > 0) THEN MUPLANDOUBLE.BOAY_TUT" + ReportFilters.MonthCode + "-MUPLANDOUBLE.ALAY_TUT" + ReportFilters.MonthCode + " ELSE 0 END))) ACC_DOUBLEBALANCEAMOUNTD,");
                        Sql.Append(" (SUM((CASE WHEN (MUPLANDOUBLE.ALAY_TUT" + ReportFilters.MonthCode + "-MUPLANDOUBLE.BOAY_TUT" + ReportFilters.MonthCode + " > 0) THEN MUPLANDOUBLE.ALAY_TUT" + ReportFilters.MonthCode + "-MUPLANDOUBLE.BOAY_TUT" + ReportFilters.MonthCode + " ELSE 0 END))) ACC_DOUBLEBALANCEAMOUNTC");
                        if (ReportFilters.PrintQuantity)
                        {
                            // Quantity split balances, built the same way as the amounts from the
                            // month's _MIK columns of the 'M' accounts.
                            Sql.Append(", (SUM((CASE WHEN (MUPLANDOUBLE.BOAY_MIK" + ReportFilters.MonthCode + "-MUPLANDOUBLE.ALAY_MIK" + ReportFilters.MonthCode + " > 0) THEN MUPLANDOUBLE.BOAY_MIK" + ReportFilters.MonthCode + "-MUPLANDOUBLE.ALAY_MIK" + ReportFilters.MonthCode + " ELSE 0 END))) ACC_DOUBLEBALANCEQUANTITYD,");
                            Sql.Append(" (SUM((CASE WHEN (MUPLANDOUBLE.ALAY_MIK" + ReportFilters.MonthCode + "-MUPLANDOUBLE.BOAY_MIK" + ReportFilters.MonthCode + " > 0) THEN MUPLANDOUBLE.ALAY_MIK" + ReportFilters.MonthCode + "-MUPLANDOUBLE.BOAY_MIK" + ReportFilters.MonthCode + " ELSE 0 END))) ACC_DOUBLEBALANCEQUANTITYC");
                        }
                        Sql.Append(" FROM " + RCDBCoreLib.GetDBFromTable(fnDBName + " MUPLAN"));
                        Sql.Append(" LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable(fnDBName + " MUPLANDOUBLE") + " ON (MUPLANDOUBLE.HESAP_KODU LIKE MUPLAN.HESAP_KODU + '%' AND MUPLANDOUBLE.AGM = 'M' AND MUPLAN.AGM <> 'M')");
                        // The filters below repeat those of the account query so that dtDouble
                        // returns the same accounts as dt. The loop at the end of this block looks
                        // up each dt row in dtDouble by code. A filter added to one query and not
                        // the other would leave rows without a match.
                        CreateWhereClausesforAccounting(ReportFilters, Sql, ref DBParams);

                        if (ReportFilters.AccountKind != AccountKind.None)
                        {
                            // These conditions name MUPLAN explicitly because both joined copies
                            // carry AGM, SUBE_KODU and CALIS_BAG. The filters therefore apply to
                            // the parent account and not to the 'M' accounts under it.
                            Sql = createWhereSQL(Sql, "(MUPLAN.AGM = " + RCDBCoreLib.GetParam("ACCOUNTKIND") + ")");
                            DBParam = new BasicDBParameter { Name = "ACCOUNTKIND", NativeType = typeof(System.Char), Value = new DBAccountKind(ReportFilters.AccountKind).ObjectValue };
                            if (!DBParams.Keys.Contains(DBParam.Name))
                            {
                                DBParams.Add(DBParam.Name, DBParam);
                            }
                        }

                        if (!ReportFilters.IncludeBranchesOrEntities)
                        {
                            // Branch filter on the parent row. The guarded add leaves the
                            // BRANCHCODE entry the dt query already placed in DBParams.
                            Sql = createWhereSQL(Sql, "((MUPLAN.SUBE_KODU = " + RCDBCoreLib.GetParam("BRANCHCODE") + ") OR (MUPLAN.SUBE_KODU = -1))");
                            DBParam = new BasicDBParameter { Name = "BRANCHCODE", NativeType = typeof(System.Int16), Value = Convert.ToInt16(Dorlevel.Database.LogonDetail.currentLogonDetail.PackageSegmentValue) };
                            if (!DBParams.Keys.Contains(DBParam.Name))
                            {
                                DBParams.Add(DBParam.Name, DBParam);
                            }
                        }

                        if (!ReportFilters.PrintDifferenceAccounts || (ReportFilters.PrintDifferenceAccounts && ReportFilters.PrintDifferenceAccountsWithinRelatedAccount))
                        {
                            // Excludes flagged parents, as in the dt query, with the same ''
                            // fallback for NULL.
                            Sql = createWhereSQL(Sql, "(" + RCDBCoreLib.RCDBIsNull("MUPLAN.CALIS_BAG", "''") + " <> 'F')");
                        }
                        if (!ReportFilters.IncludeZeroBalance)
                        {
                            // The zero test looks at the parent's own month figures. A parent
                            // whose own debit equals its own credit is left out even if its 'M'
                            // accounts have balances on both sides.
                            Sql = createWhereSQL(Sql, "(MUPLAN.BOAY_TUT" + ReportFilters.MonthCode + " <> MUPLAN.ALAY_TUT" + ReportFilters.MonthCode + ")");
                        }
                        // One row per parent code. The sums over its 'M' accounts become the
                        // ACC_DOUBLEBALANCE values.
                        Sql.Append(" GROUP BY MUPLAN.HESAP_KODU");
                        // Receives every parameter collected so far, including those the dt query
                        // added.
                        dtDouble = Fill(Sql.ToString(), DBParams.Values.ToArray());

                        // Prefix rows are added to dtDouble too, so that the subtotal rows of dt
                        // find their figures.
                        if (ReportFilters.SumGroupAccounts)
                        {
                            // Prefix rows here take AGM 'M' rows directly, not 'A' rows as in
                            // dtGroup. Each account is split by sign before summing, so a
                            // subtotal's split is built from the same 'M' accounts that give the
                            // parents their splits.
                            Sql = new StringBuilder("");
                            Sql.Append("(SELECT " + RCDBCoreLib.GetDBSubString("MUPLAN.HESAP_KODU", 1, 1) + " ACC_CODE,");
                            Sql.Append(" (SUM((CASE WHEN (MUPLAN.BOAY_TUT" + ReportFilters.MonthCode + "-MUPLAN.ALAY_TUT" + ReportFilters.MonthCode + " > 0) THEN MUPLAN.BOAY_TUT" + ReportFilters.MonthCode + "-MUPLAN.ALAY_TUT" + ReportFilters.MonthCode + " ELSE 0 END))) ACC_DOUBLEBALANCEAMOUNTD,");
                            Sql.Append(" (SUM((CASE WHEN (MUPLAN.ALAY_TUT" + ReportFilters.MonthCode + "-MUPLAN.BOAY_TUT" + ReportFilters.MonthCode + " > 0) THEN MUPLAN.ALAY_TUT" + ReportFilters.MonthCode + "-MUPLAN.BOAY_TUT" + ReportFilters.MonthCode + " ELSE 0 END))) ACC_DOUBLEBALANCEAMOUNTC");
                            if (ReportFilters.PrintQuantity)
                            {
                                Sql.Append(", (SUM((CASE WHEN (MUPLAN.BOAY_MIK" + ReportFilters.MonthCode + "-MUPLAN.ALAY_MIK" + ReportFilters.MonthCode + " > 0) THEN MUPLAN.BOAY_MIK" + ReportFilters.MonthCode + "-MUPLAN.ALAY_MIK" + ReportFilters.MonthCode + " ELSE 0 END))) ACC_DOUBLEBALANCEQUANTITYD,");
                                Sql.Append(" (SUM((CASE WHEN (MUPLAN.ALAY_MIK" + ReportFilters.MonthCode + "-MUPLAN.BOAY_MIK" + ReportFilters.MonthCode + " > 0) THEN MUPLAN.ALAY_MIK" + ReportFilters.MonthCode + "-MUPLAN.BOAY_MIK" + ReportFilters.MonthCode + " ELSE 0 END))) ACC_DOUBLEBALANCEQUANTITYC");
                            }
                            Sql.Append(" FROM " + RCDBCoreLib.GetDBFromTable(fnDBName + " MUPLAN"));
                            Sql.Append(" WHERE (MUPLAN.HESAP_KODU LIKE " + RCDBCoreLib.GetDBSubString("MUPLAN.HESAP_KODU", 1, 1) + RCDBCoreLib.DBConcat() + "'%' AND MUPLAN.AGM = 'M')");
                            // GROUP BY the prefix yields one row per prefix, which lets the
                            // exactly-one test in the copy loop below succeed.
                            Sql.Append(" GROUP BY " + RCDBCoreLib.GetDBSubString("MUPLAN.HESAP_KODU", 1, 1));
                            Sql.Append(")");
                            // Second level of prefix split sums, keyed by two characters.
                            Sql.Append(" UNION ");
                            Sql.Append(" (SELECT " + RCDBCoreLib.GetDBSubString("MUPLAN.HESAP_KODU", 1, 2) + " ACC_CODE,");
                            Sql.Append(" (SUM((CASE WHEN (MUPLAN.BOAY_TUT" + ReportFilters.MonthCode + "-MUPLAN.ALAY_TUT" + ReportFilters.MonthCode + " > 0) THEN MUPLAN.BOAY_TUT" + ReportFilters.MonthCode + "-MUPLAN.ALAY_TUT" + ReportFilters.MonthCode + " ELSE 0 END))) ACC_DOUBLEBALANCEAMOUNTD,");
                            Sql.Append(" (SUM((CASE WHEN (MUPLAN.ALAY_TUT" + ReportFilters.MonthCode + "-MUPLAN.BOAY_TUT" + ReportFilters.MonthCode + " > 0) THEN MUPLAN.ALAY_TUT" + ReportFilters.MonthCode + "-MUPLAN.BOAY_TUT" + ReportFilters.MonthCode + " ELSE 0 END))) ACC_DOUBLEBALANCEAMOUNTC");
                            if (ReportFilters.PrintQuantity)
                            {
                                Sql.Append(", (SUM((CASE WHEN (MUPLAN.BOAY_MIK" + ReportFilters.MonthCode + "-MUPLAN.ALAY_MIK" + ReportFilters.MonthCode + " > 0) THEN MUPLAN.BOAY_MIK" + ReportFilters.MonthCode + "-MUPLAN.ALAY_MIK" + ReportFilters.MonthCode + " ELSE 0 END))) ACC_DOUBLEBALANCEQUANTITYD,");
                                Sql.Append(" (SUM((CASE WHEN (MUPLAN.ALAY_MIK" + ReportFilters.MonthCode + "-MUPLAN.BOAY_MIK" + ReportFilters.MonthCode + " > 0) THEN MUPLAN.ALAY_MIK" + ReportFilters.MonthCode + "-MUPLAN.BOAY_MIK" + ReportFilters.MonthCode + " ELSE 0 END))) ACC_DOUBLEBALANCEQUANTITYC");
                            }
                            Sql.Append(" FROM " + RCDBCoreLib.GetDBFromTable(fnDBName + " MUPLAN"));
                            // Same 'M' selection as the first level, for the two-character prefix.
                            Sql.Append(" WHERE (MUPLAN.HESAP_KODU LIKE " + RCDBCoreLib.GetDBSubString("MUPLAN.HESAP_KODU", 1, 2) + RCDBCoreLib.DBConcat() + "'%' AND MUPLAN.AGM = 'M')");
                            Sql.Append(" GROUP BY " + RCDBCoreLib.GetDBSubString("MUPLAN.HESAP_KODU", 1, 2));
                            Sql.Append(")");
                            // Unparameterised Fill. The prefix split sums use none of the report
                            // filters.
                            dtDoubleGroup = Fill(Sql.ToString());

                            DataColumn dcIDDoubleGroup = new DataColumn();
                            DataColumn[] PrimaryKeyColumnsDoubleGroup = new DataColumn[1];

                            // Same key column as the other work tables. It comes last, so copying
                            // into dtDouble by index stops before it.
                            dcIDDoubleGroup.AutoIncrement = true;
                            dcIDDoubleGroup.DataType = typeof(System.Int32);
                            dcIDDoubleGroup.ColumnName = "ACC_ROWID";
                            dcIDDoubleGroup.AutoIncrementSeed = 00;
                            dcIDDoubleGroup.AutoIncrementStep = 1;
                            PrimaryKeyColumnsDoubleGroup[0] = dcIDDoubleGroup;
                            dtDoubleGroup.Columns.Add(dcIDDoubleGroup);

                            for (int i = 0; i < dtDoubleGroup.Rows.Count; i++)
                            {
                                dtDoubleGroup.Rows[i]["ACC_ROWID"] = i;
                            }

                            // The key makes no difference to the lookups, which go through Select
                            // on ACC_CODE.
                            dtDoubleGroup.PrimaryKey = PrimaryKeyColumnsDoubleGroup;

                            DataRow[] SourceRows = new DataRow[1];
                            List<string> RowSources = new List<string>();

                            // Same insertion as for dt, keyed on the prefixes of dtDouble's own
                            // codes. dbCount is fixed first, so inserted prefix rows are not
                            // revisited. Extra prefix rows that dt has no subtotal for do no harm,
                            // because the lookup below goes by exact code.
                            for (int i = 0, dbCount = dtDouble.Rows.Count; i < dbCount; i++)
                            {
                                // One-character prefix of a dtDouble code. The same Substring
                                // limits apply as in the dt loop.
                                SourceRows = dtDoubleGroup.Select("ACC_CODE = '" + dtDouble.Rows[i]["ACC_CODE"].ToString().Substring(0, 1) + "'");
                                if (SourceRows.Length == 1 && (!RowSources.Contains(SourceRows[0]["ACC_CODE"].ToString())))
                                {
                                    // Copied by position: dtDoubleGroup selects ACC_CODE and the
                                    // two or four balance columns in dtDouble's order.
                                    object[] values = SourceRows[0].ItemArray.ToArray();
                                    DataRow row = dtDouble.NewRow();
                                    for (int j = 0; j < dtDouble.Columns.Count; j++)
                                        row[j] = values[j];
                                    // Appended at the end of dtDouble. Order does not matter here,
                                    // because dt rows find their match by code.
                                    dtDouble.Rows.Add(row);
                                    RowSources.Add(SourceRows[0]["ACC_CODE"].ToString());
                                }
                                // Two-character prefix, sharing RowSources with the one-character
                                // level.
                                SourceRows = dtDoubleGroup.Select("ACC_CODE = '" + dtDouble.Rows[i]["ACC_CODE"].ToString().Substring(0, 2) + "'");
                                if (SourceRows.Length == 1 && (!RowSources.Contains(SourceRows[0]["ACC_CODE"].ToString())))
                                {
                                    object[] values = SourceRows[0].ItemArray.ToArray();
                                    DataRow row = dtDouble.NewRow();
                                    for (int j = 0; j < dtDouble.Columns.Count; j++)
                                        row[j] = values[j];
                                    dtDouble.Rows.Add(row);
                                    RowSources.Add(SourceRows[0]["ACC_CODE"].ToString());
                                }
                            }
                        }

                        // Each dt row is matched to the dtDouble row with the same ACC_CODE. A row
                        // without exactly one match keeps its balance. The same filters are
                        // applied to both queries. The match is by code, so the order of the rows
                        // in either table does not matter here.
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            // The subtotal test on the left short-circuits for subtotal rows, so
                            // Convert.ToChar sees only rows that came from the database or, when
                            // SumGroupAccounts is off, every row. An AGM value that is not exactly
                            // one character reaches Convert.ToChar and throws FormatException.
                            // Rows with AGM 'M' keep their SQL net balance.
                            if ((ReportFilters.SumGroupAccounts && dt.Rows[i]["ACC_AGM"].ToString() == "") || Convert.ToChar(dt.Rows[i]["ACC_AGM"]) != 'M')
                            {
                                // Exact-code lookup. With SumGroupAccounts on, a subtotal "1"
                                // matches only dtDouble's prefix row "1", not the accounts that
                                // start with "1".
                                DataRow[] drDouble = dtDouble.Select("ACC_CODE = '" + dt.Rows[i]["ACC_CODE"].ToString() + "'");
                                if (drDouble.Length == 1)
                                {
                                    // Both sides are overwritten, so a row can show a debit
                                    // balance and a credit balance at once, for example 300 and
                                    // 100.
                                    dt.Rows[i]["ACC_BALANCEAMOUNTD"] = Convert.ToDouble(drDouble[0]["ACC_DOUBLEBALANCEAMOUNTD"]);
                                    dt.Rows[i]["ACC_BALANCEAMOUNTC"] = Convert.ToDouble(drDouble[0]["ACC_DOUBLEBALANCEAMOUNTC"]);
                                    if (ReportFilters.PrintQuantity)
                                    {
                                        // Quantity split values are copied under the same
                                        // PrintQuantity flag that made the query select them.
                                        dt.Rows[i]["ACC_BALANCEQUANTITYD"] = Convert.ToDouble(drDouble[0]["ACC_DOUBLEBALANCEQUANTITYD"]);
                                        dt.Rows[i]["ACC_BALANCEQUANTITYC"] = Convert.ToDouble(drDouble[0]["ACC_DOUBLEBALANCEQUANTITYC"]);
                                    }
                                }
                            }
                        }
                    }

                    // Moves the figures of the flagged accounts that were left out of dt. Without
                    // PrintDifferenceAccounts they are subtracted from the 'A' and 'G' rows and
                    // subtotals whose code is a prefix of theirs. With
                    // PrintDifferenceAccountsWithinRelatedAccount they are added to the 'M'
                    // account that names them.
                    if (!ReportFilters.PrintDifferenceAccounts || (ReportFilters.PrintDifferenceAccounts && ReportFilters.PrintDifferenceAccountsWithinRelatedAccount))
                    {
                        // Scratch values reused across rows. Each one is assigned before it is
                        // read inside the loops, so nothing carries over from one row to the next.
                        double METHOD_TOTALAMOUNTD = 0;
                        double METHOD_TOTALAMOUNTC = 0;
                        double METHOD_TOTALQUANTITYD = 0;
                        double METHOD_TOTALQUANTITYC = 0;
                        DataRow[] FilteredRows = new DataRow[1];

                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            // Subtract case. The else branch handles the add case, which this
                            // block reaches only when PrintDifferenceAccountsWithinRelatedAccount
                            // is set.
                            if (!ReportFilters.PrintDifferenceAccounts)
                            {
                                // The subtotal test comes first. In this case, rows with AGM 'M'
                                // or any other value are left unchanged.
                                if ((ReportFilters.SumGroupAccounts && dt.Rows[i]["ACC_AGM"].ToString() == "") || (dt.Rows[i]["ACC_AGM"].ToString() == "A" || dt.Rows[i]["ACC_AGM"].ToString() == "G"))
                                {
                                    // Prefix match. A row "12" collects every flagged account that
                                    // starts with "12", and a subtotal "1" collects every one that
                                    // starts with "1", so a flagged account is subtracted at each
                                    // level that covers it.
                                    FilteredRows = dtSource.Select("ACC_CODE LIKE '" + dt.Rows[i]["ACC_CODE"].ToString() + "%'");
                                    if (FilteredRows.Length > 0)
                                    {
                                        foreach (DataRow filteredrow in FilteredRows)
                                        {
                                            // Totals are reduced step by step, once per flagged
                                            // row. METHOD_TOTALAMOUNTC is recomputed after each
                                            // step, so it reflects every flagged row handled so
                                            // far for this account.
                                            dt.Rows[i]["ACC_TOTALAMOUNTD"] = Convert.ToDouble(dt.Rows[i]["ACC_TOTALAMOUNTD"]) - Convert.ToDouble(filteredrow["ACC_AMOUNTD"]);
                                            dt.Rows[i]["ACC_TOTALAMOUNTC"] = Convert.ToDouble(dt.Rows[i]["ACC_TOTALAMOUNTC"]) - Convert.ToDouble(filteredrow["ACC_AMOUNTC"]);
                                            // METHOD_TOTALAMOUNTD is the flagged account's own
                                            // net. METHOD_TOTALAMOUNTC is the row's net after the
                                            // reduction.
                                            METHOD_TOTALAMOUNTD = Convert.ToDouble(filteredrow["ACC_AMOUNTD"]) - Convert.ToDouble(filteredrow["ACC_AMOUNTC"]);
                                            METHOD_TOTALAMOUNTC = Convert.ToDouble(dt.Rows[i]["ACC_TOTALAMOUNTD"]) - Convert.ToDouble(dt.Rows[i]["ACC_TOTALAMOUNTC"]);
                                            // With DoubleBalance the two sides are independent, so
                                            // only the side the flagged net falls on is reduced. A
                                            // flagged net of 100 debit lowers the debit balance by
                                            // 100 and leaves the credit balance alone. A net of 0
                                            // takes the else branch and subtracts 0.
                                            if (ReportFilters.DoubleBalance)
                                            {
                                                if (METHOD_TOTALAMOUNTD > 0)
                                                {
                                                    // Debit-side reduction, for a flagged account with
                                                    // more debit than credit.
                                                    dt.Rows[i]["ACC_BALANCEAMOUNTD"] = Convert.ToDouble(dt.Rows[i]["ACC_BALANCEAMOUNTD"]) - METHOD_TOTALAMOUNTD;
                                                }
                                                else
                                                {
                                                    // Credit-side reduction. Math.Abs turns the negative
                                                    // net into the amount to subtract.
                                                    dt.Rows[i]["ACC_BALANCEAMOUNTC"] = Convert.ToDouble(dt.Rows[i]["ACC_BALANCEAMOUNTC"]) - Math.Abs(METHOD_TOTALAMOUNTD);
                                                }
                                            }
                                            else
                                            {
                                                // Without DoubleBalance the balance is rebuilt from
                                                // the reduced totals. Totals of 1,000 and 400 with a
                                                // flagged row of 150 and 50 become 850 and 350, the
                                                // net is 500, so the debit balance is 500 and the
                                                // credit balance 0. A net of 0 sets both sides to 0.
                                                if (METHOD_TOTALAMOUNTC > 0)
                                                {
                                                    // Positive net: the whole balance goes to the debit
                                                    // side and the credit side is cleared.
                                                    dt.Rows[i]["ACC_BALANCEAMOUNTD"] = METHOD_TOTALAMOUNTC;
                                                    dt.Rows[i]["ACC_BALANCEAMOUNTC"] = 0;
                                                }
                                                else
                                                {
                                                    // Zero or negative net: the balance goes to the
                                                    // credit side as a positive value and the debit side
                                                    // is cleared.
                                                    dt.Rows[i]["ACC_BALANCEAMOUNTC"] = Math.Abs(METHOD_TOTALAMOUNTC);
                                                    dt.Rows[i]["ACC_BALANCEAMOUNTD"] = 0;
                                                }
                                            }
                                            // Quantities follow the same steps as amounts and read
                                            // ACC_QUANTITYD and ACC_QUANTITYC, which dtSource has
                                            // only under the same PrintQuantity flag.
                                            if (ReportFilters.PrintQuantity)
                                            {
                                                dt.Rows[i]["ACC_TOTALQUANTITYD"] = Convert.ToDouble(dt.Rows[i]["ACC_TOTALQUANTITYD"]) - Convert.ToDouble(filteredrow["ACC_QUANTITYD"]);
                                                dt.Rows[i]["ACC_TOTALQUANTITYC"] = Convert.ToDouble(dt.Rows[i]["ACC_TOTALQUANTITYC"]) - Convert.ToDouble(filteredrow["ACC_QUANTITYC"]);
                                                // Flagged quantity net and the row's reduced
                                                // quantity net, used as the amount nets are used
                                                // above.
                                                METHOD_TOTALQUANTITYD = Convert.ToDouble(filteredrow["ACC_QUANTITYD"]) - Convert.ToDouble(filteredrow["ACC_QUANTITYC"]);
                                                METHOD_TOTALQUANTITYC = Convert.ToDouble(dt.Rows[i]["ACC_TOTALQUANTITYD"]) - Convert.ToDouble(dt.Rows[i]["ACC_TOTALQUANTITYC"]);
                                                if (ReportFilters.DoubleBalance)
                                                {
                                                    // Side-only reduction of the quantity balance under
                                                    // DoubleBalance.
                                                    if (METHOD_TOTALQUANTITYD > 0)
                                                    {
                                                        dt.Rows[i]["ACC_BALANCEQUANTITYD"] = Convert.ToDouble(dt.Rows[i]["ACC_BALANCEQUANTITYD"]) - METHOD_TOTALQUANTITYD;
                                                    }
                                                    else
                                                    {
                                                        dt.Rows[i]["ACC_BALANCEQUANTITYC"] = Convert.ToDouble(dt.Rows[i]["ACC_BALANCEQUANTITYC"]) - Math.Abs(METHOD_TOTALQUANTITYD);
                                                    }
                                                }
                                                else
                                                {
                                                    // Quantity balance rebuilt from the reduced quantity
                                                    // totals, with the same sign rule as the amounts.
                                                    if (METHOD_TOTALQUANTITYC > 0)
                                                    {
                                                        dt.Rows[i]["ACC_BALANCEQUANTITYD"] = METHOD_TOTALQUANTITYC;
                                                        dt.Rows[i]["ACC_BALANCEQUANTITYC"] = 0;
                                                    }
                                                    else
                                                    {
                                                        dt.Rows[i]["ACC_BALANCEQUANTITYC"] = Math.Abs(METHOD_TOTALQUANTITYC);
                                                        dt.Rows[i]["ACC_BALANCEQUANTITYD"] = 0;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // The AGM check limits additions to 'M' rows. The flag test
                                // repeats the condition that brought control into this branch.
                                if (ReportFilters.PrintDifferenceAccountsWithinRelatedAccount && dt.Rows[i]["ACC_AGM"].ToString() == "M")
                                {
                                    // Exact match on ACC_SOURCECODE: the row takes the figures of
                                    // each flagged account it names through ENF_FARK_HESKOD.
                                    FilteredRows = dtSource.Select("ACC_SOURCECODE = '" + dt.Rows[i]["ACC_CODE"].ToString() + "'");
                                    if (FilteredRows.Length > 0)
                                    {
                                        foreach (DataRow filteredrow in FilteredRows)
                                        {
                                            // Totals grow by the flagged amounts.
                                            dt.Rows[i]["ACC_TOTALAMOUNTD"] = Convert.ToDouble(dt.Rows[i]["ACC_TOTALAMOUNTD"]) + Convert.ToDouble(filteredrow["ACC_AMOUNTD"]);
                                            dt.Rows[i]["ACC_TOTALAMOUNTC"] = Convert.ToDouble(dt.Rows[i]["ACC_TOTALAMOUNTC"]) + Convert.ToDouble(filteredrow["ACC_AMOUNTC"]);
                                            // The flagged net is added to the side it falls on. A
                                            // row with a debit balance of 200 and a flagged
                                            // account of 80 debit and 30 credit ends with a debit
                                            // balance of 250. This branch adds to one side even
                                            // without DoubleBalance, so a row can end with
                                            // balances on both sides.
                                            METHOD_TOTALAMOUNTD = Convert.ToDouble(filteredrow["ACC_AMOUNTD"]) - Convert.ToDouble(filteredrow["ACC_AMOUNTC"]);
                                            if (METHOD_TOTALAMOUNTD > 0)
                                            {
                                                dt.Rows[i]["ACC_BALANCEAMOUNTD"] = Convert.ToDouble(dt.Rows[i]["ACC_BALANCEAMOUNTD"]) + METHOD_TOTALAMOUNTD;
                                            }
                                            else
                                            {
                                                // A negative or zero net is added to the credit side
                                                // as its absolute value. A net of 0 adds nothing.
                                                dt.Rows[i]["ACC_BALANCEAMOUNTC"] = Convert.ToDouble(dt.Rows[i]["ACC_BALANCEAMOUNTC"]) + Math.Abs(METHOD_TOTALAMOUNTD);
                                            }
                                            if (ReportFilters.PrintQuantity)
                                            {
                                                // Quantity totals grow in the same way, and only
                                                // under PrintQuantity.
                                                dt.Rows[i]["ACC_TOTALQUANTITYD"] = Convert.ToDouble(dt.Rows[i]["ACC_TOTALQUANTITYD"]) + Convert.ToDouble(filteredrow["ACC_QUANTITYD"]);
                                                dt.Rows[i]["ACC_TOTALQUANTITYC"] = Convert.ToDouble(dt.Rows[i]["ACC_TOTALQUANTITYC"]) + Convert.ToDouble(filteredrow["ACC_QUANTITYC"]);
                                                // The flagged quantity net goes to the debit or
                                                // credit quantity balance by sign, as for amounts.
                                                METHOD_TOTALQUANTITYD = Convert.ToDouble(filteredrow["ACC_QUANTITYD"]) - Convert.ToDouble(filteredrow["ACC_QUANTITYC"]);
                                                if (METHOD_TOTALQUANTITYD > 0)
                                                {
                                                    dt.Rows[i]["ACC_BALANCEQUANTITYD"] = Convert.ToDouble(dt.Rows[i]["ACC_BALANCEQUANTITYD"]) + METHOD_TOTALQUANTITYD;
                                                }
                                                else
                                                {
                                                    dt.Rows[i]["ACC_BALANCEQUANTITYC"] = Convert.ToDouble(dt.Rows[i]["ACC_BALANCEQUANTITYC"]) + Math.Abs(METHOD_TOTALQUANTITYD);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }

                    }

                    // Returns dt with its SQL column names, ACC_AGM and both name columns
                    // included. When SumGroupAccounts sorted it, this is the new sorted table.
                    return dt;
                }
                else
                {
                    // Path for every kind other than Monthly. Raw monthly columns are read with
                    // SELECT *, and the output table dtSubAccounts is filled row by row in code.
                    // It gets TOTAL columns for the chosen month, CUMUL columns for the
                    // start-month range, and balances taken from either the range or dtJOINMain.
                    Sql = new StringBuilder("");
                    {
                        // Output schema defined here rather than taken from SQL. Its names are the
                        // ones DoFillRCFieldsList declares for Cumulative, plus ACC_AGM, which the
                        // flagged-account loop reads.
                        System.Data.DataTable dtSubAccounts = new System.Data.DataTable();
                        dtSubAccounts.Columns.Add("ACC_CODE", typeof(string));
                        dtSubAccounts.Columns.Add("ACC_NAME", typeof(string));
                        dtSubAccounts.Columns.Add("ACC_FOREIGNNAME", typeof(string));
                        dtSubAccounts.Columns.Add("ACC_AGM", typeof(string));
                        dtSubAccounts.Columns.Add("ACC_UNIT", typeof(string));
                        dtSubAccounts.Columns.Add("ACC_TOTALAMOUNTD", typeof(double));
                        dtSubAccounts.Columns.Add("ACC_TOTALAMOUNTC", typeof(double));
                        dtSubAccounts.Columns.Add("ACC_CUMUL_AMOUNTD", typeof(double));
                        dtSubAccounts.Columns.Add("ACC_CUMUL_AMOUNTC", typeof(double));
                        dtSubAccounts.Columns.Add("ACC_BALANCEAMOUNTD", typeof(double));
                        dtSubAccounts.Columns.Add("ACC_BALANCEAMOUNTC", typeof(double));

                        // Quantity columns exist only under PrintQuantity. Every write to them
                        // below checks the same flag, because writing a column that does not exist
                        // throws ArgumentException.
                        if (ReportFilters.PrintQuantity)
                        {
                            dtSubAccounts.Columns.Add("ACC_TOTALQUANTITYD", typeof(double));
                            dtSubAccounts.Columns.Add("ACC_TOTALQUANTITYC", typeof(double));
                            dtSubAccounts.Columns.Add("ACC_CUMUL_QUANTITYD", typeof(double));
                            dtSubAccounts.Columns.Add("ACC_CUMUL_QUANTITYC", typeof(double));
                            dtSubAccounts.Columns.Add("ACC_BALANCEQUANTITYD", typeof(double));
                            dtSubAccounts.Columns.Add("ACC_BALANCEQUANTITYC", typeof(double));
                        }
                        {
                            // Per-code split balances folded from dtDouble: one row per run of
                            // equal ACC_CODE, holding the summed positive debit and positive
                            // credit parts. Rows are added through NewRow and Rows.Add, so the
                            // auto-increment key numbers them 0, 1, 2 from seed 0.
                            System.Data.DataTable dtJOINMain = new System.Data.DataTable();
                            dtJOINMain.Columns.Add("ACC_CODE", typeof(string));
                            dtJOINMain.Columns.Add("ACC_AGM", typeof(string));
                            dtJOINMain.Columns.Add("ACC_DOUBLEBALANCEAMOUNTD", typeof(double));
                            dtJOINMain.Columns.Add("ACC_DOUBLEBALANCEAMOUNTC", typeof(double));

                            if (ReportFilters.PrintQuantity)
                            {
                                dtJOINMain.Columns.Add("ACC_DOUBLEBALANCEQUANTITYD", typeof(double));
                                dtJOINMain.Columns.Add("ACC_DOUBLEBALANCEQUANTITYC", typeof(double));
                            }
                            {
                                System.Data.DataColumn dcIDAccSource = new System.Data.DataColumn();
                                {
                                    DataColumn[] PrimaryKeyColumnsMain = new DataColumn[1];
                                    dcIDAccSource.AutoIncrement = true;
                                    dcIDAccSource.DataType = typeof(System.Int32);
                                    dcIDAccSource.ColumnName = "ACC_ROWID";
                                    dcIDAccSource.AutoIncrementSeed = 00;
                                    dcIDAccSource.AutoIncrementStep = 1;
                                    PrimaryKeyColumnsMain[0] = dcIDAccSource;
                                    dtJOINMain.Columns.Add(dcIDAccSource);
                                    // The key is set while the table is still empty, so there are
                                    // no existing values to check.
                                    dtJOINMain.PrimaryKey = PrimaryKeyColumnsMain;

                                    // Start of the range, worked out from the module parameter by
                                    // the same rule as for dtSource. The parameter is read again
                                    // here, so both readings have to return the same start month
                                    // for the CUMUL columns and dtSource's ACC_AMOUNT to cover the
                                    // same months.
                                    int dtStartMonth = 1;
                                    int dtMonthCode = ReportFilters.MonthCode;
                                    {
                                        using (RCServiceFactory<IPageBLLManager> Factory = BllServiceFactory.CreateInstance<IPageBLLManager>())
                                        {
                                            MUHAPRMDAL MUH_PARAM = Factory.Channel.GetModuleParameter(Dorlevel.Database.LogonDetail.currentLogonDetail, Dorlevel.Catalog.Catalogs.DM.Core.Accounting.MUH_PARAM) as MUHAPRMDAL;

                                            // Values outside 1 to 12 fall back to 1 here too. The
                                            // result bounds the CUMUL sums in code and every month
                                            // loop of the double-balance SQL.
                                            if (MUH_PARAM.StartMonth < 1 || MUH_PARAM.StartMonth > 12)
                                            {
                                                dtStartMonth = 1;
                                            }
                                            else
                                            {
                                                dtStartMonth = MUH_PARAM.StartMonth;
                                            }
                                        }

                                        // Same wrap as before: a start month after MonthCode makes
                                        // this run go to 12, and a second run then covers months 1
                                        // to MonthCode.
                                        if (dtStartMonth > ReportFilters.MonthCode)
                                        {
                                            dtMonthCode = 12;
                                        }

                                        // SELECT * returns the raw columns. The code reads
                                        // HESAP_KODU, HS_ADI, HS_YD_ADI, OLCU_BIRIM, AGM and the
                                        // BOAY_ and ALAY_ columns 1 to 12 by name, and the _MIK
                                        // ones under PrintQuantity, so the chosen table must have
                                        // them.
                                        Sql.Append("SELECT * FROM " + RCDBCoreLib.GetDBFromTable(fnDBName + " MUPLAN "));
                                        CreateWhereClausesforAccounting(ReportFilters, Sql, ref DBParams);

                                        if (ReportFilters.AccountKind != AccountKind.None)
                                        {
                                            // Unqualified AGM is enough here because this query
                                            // reads a single table.
                                            Sql = createWhereSQL(Sql, "(AGM = " + RCDBCoreLib.GetParam("ACCOUNTKIND") + ")");
                                            DBParam = new BasicDBParameter { Name = "ACCOUNTKIND", NativeType = typeof(System.Char), Value = new DBAccountKind(ReportFilters.AccountKind).ObjectValue };
                                            if (!DBParams.Keys.Contains(DBParam.Name))
                                            {
                                                DBParams.Add(DBParam.Name, DBParam);
                                            }
                                        }

                                        if (!ReportFilters.IncludeBranchesOrEntities)
                                        {
                                            // Branch filter with unqualified SUBE_KODU, for the
                                            // same reason. The value comes from the logon's
                                            // PackageSegmentValue.
                                            Sql = createWhereSQL(Sql, "((SUBE_KODU = " + RCDBCoreLib.GetParam("BRANCHCODE") + ") OR (SUBE_KODU = -1))");
                                            DBParam = new BasicDBParameter { Name = "BRANCHCODE", NativeType = typeof(System.Int16), Value = Convert.ToInt16(Dorlevel.Database.LogonDetail.currentLogonDetail.PackageSegmentValue) };
                                            if (!DBParams.Keys.Contains(DBParam.Name))
                                            {
                                                DBParams.Add(DBParam.Name, DBParam);
                                            }
                                        }

                                        if (!ReportFilters.PrintDifferenceAccounts || (ReportFilters.PrintDifferenceAccounts && ReportFilters.PrintDifferenceAccountsWithinRelatedAccount))
                                        {
                                            // Flagged accounts are taken out under the dtSource
                                            // condition. Their figures come back through the
                                            // adjustment loop at the end.
                                            Sql = createWhereSQL(Sql, "(" + RCDBCoreLib.RCDBIsNull("CALIS_BAG", "''") + " <> 'F')");
                                        }

                                        // No zero-balance filter in SQL on this path. Zero rows
                                        // are dropped later, after the range balance has been
                                        // computed.
                                        dt = Fill(Sql.ToString(), DBParams.Values.ToArray());
                                        {
                                            {
                                                {
                                                    {
                                                        {
                                                            {
                                                                {
                                                                    {
                                                                        {
                                                                            {
                                                                                // Cumulative subtotals carry all twelve months per
                                                                                // prefix, aliased back to the raw column names, so
                                                                                // they pass through the same per-row range sum as
                                                                                // real accounts.
                                                                                if (ReportFilters.SumGroupAccounts)
                                                                                {
                                                                                    Sql = new StringBuilder("");
                                                                                    Sql.Append(" (SELECT " + RCDBCoreLib.GetDBSubString("MUPLAN.HESAP_KODU", 1, 1) + " HESAP_KODU, MUGRUP.GRUP_ISIM HS_ADI, MUGRUP.INGILIZCE_ISIM HS_YD_ADI,");
                                                                                    // OLCU_BIRIM and AGM are empty strings. The empty
                                                                                    // AGM marks the row as a subtotal in the later
                                                                                    // loops.
                                                                                    Sql.Append(" (CASE WHEN 1=1 THEN '' ELSE '' END) OLCU_BIRIM, (CASE WHEN 1=1 THEN '' ELSE '' END) AGM");
                                                                                    // All twelve months are summed whatever the range,
                                                                                    // because the range is applied later in code. Each
                                                                                    // level gets 24 SUM expressions, 48 with quantities.
                                                                                    for (int i = 1; i <= 12; i++)
                                                                                    {
                                                                                        Sql.Append(", SUM(MUPLAN.BOAY_TUT" + i + ") BOAY_TUT" + i + ", SUM(MUPLAN.ALAY_TUT" + i + ") ALAY_TUT" + i + "");
                                                                                        if (ReportFilters.PrintQuantity)
                                                                                        {
                                                                                            Sql.Append(", SUM(MUPLAN.BOAY_MIK" + i + ") BOAY_MIK" + i + ", SUM(MUPLAN.ALAY_MIK" + i + ") ALAY_MIK" + i + "");
                                                                                        }
                                                                                    }
                                                                                    Sql.Append(" FROM " + RCDBCoreLib.GetDBFromTable(fnDBName + " MUPLAN"));
                                                                                    Sql.Append(" LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("MUGRUP") + " ON (MUGRUP.GRUP_KOD=" + RCDBCoreLib.GetDBSubString("MUPLAN.HESAP_KODU", 1, 1) + ")");
                                                                                    // Only AGM 'A' rows are summed. The account-kind,
                                                                                    // branch and CALIS_BAG conditions of the main query
                                                                                    // are not part of this query.
                                                                                    Sql.Append(" WHERE (MUPLAN.HESAP_KODU LIKE " + RCDBCoreLib.GetDBSubString("MUPLAN.HESAP_KODU", 1, 1) + RCDBCoreLib.DBConcat() + "'%') AND (MUPLAN.AGM='A')");
                                                                                    // Grouping by the name columns as well, as in the
                                                                                    // Monthly path. A duplicated GRUP_KOD in MUGRUP
                                                                                    // gives two rows for one prefix, and the exactly-one
                                                                                    // test skips them.
                                                                                    Sql.Append(" GROUP BY " + RCDBCoreLib.GetDBSubString("MUPLAN.HESAP_KODU", 1, 1) + ", MUGRUP.GRUP_ISIM, MUGRUP.INGILIZCE_ISIM");
                                                                                    // No HAVING on this path. The zero test is applied
                                                                                    // to the finished rows instead.
                                                                                    Sql.Append(")");
                                                                                    Sql.Append(" UNION ");
                                                                                    Sql.Append(" (SELECT " + RCDBCoreLib.GetDBSubString("MUPLAN.HESAP_KODU", 1, 2) + " HESAP_KODU, MUGRUP.GRUP_ISIM HS_ADI, MUGRUP.INGILIZCE_ISIM HS_YD_ADI,");
                                                                                    Sql.Append(" (CASE WHEN 1=1 THEN '' ELSE '' END) OLCU_BIRIM, (CASE WHEN 1=1 THEN '' ELSE '' END) AGM");
                                                                                    for (int i = 1; i <= 12; i++)
                                                                                    {
                                                                                        Sql.Append(", SUM(MUPLAN.BOAY_TUT" + i + ") BOAY_TUT" + i + ", SUM(MUPLAN.ALAY_TUT" + i + ") ALAY_TUT" + i + "");
                                                                                        if (ReportFilters.PrintQuantity)
                                                                                        {
                                                                                            Sql.Append(", SUM(MUPLAN.BOAY_MIK" + i + ") BOAY_MIK" + i + ", SUM(MUPLAN.ALAY_MIK" + i + ") ALAY_MIK" + i + "");
                                                                                        }
                                                                                    }
                                                                                    Sql.Append(" FROM " + RCDBCoreLib.GetDBFromTable(fnDBName + " MUPLAN"));
                                                                                    Sql.Append(" LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("MUGRUP") + " ON (MUGRUP.GRUP_KOD=" + RCDBCoreLib.GetDBSubString("MUPLAN.HESAP_KODU", 1, 2) + ")");
                                                                                    Sql.Append(" WHERE (MUPLAN.HESAP_KODU LIKE " + RCDBCoreLib.GetDBSubString("MUPLAN.HESAP_KODU", 1, 2) + RCDBCoreLib.DBConcat() + "'%') AND (MUPLAN.AGM='A')");
                                                                                    Sql.Append(" GROUP BY " + RCDBCoreLib.GetDBSubString("MUPLAN.HESAP_KODU", 1, 2) + ", MUGRUP.GRUP_ISIM, MUGRUP.INGILIZCE_ISIM");
                                                                                    Sql.Append(")");
                                                                                    // Unparameterised Fill of both prefix levels.
                                                                                    dtSubGroup = Fill(Sql.ToString());


                                                                                    DataColumn dcIDGroup = new DataColumn();
                                                                                    DataColumn[] PrimaryKeyColumnsGroup = new DataColumn[1];

                                                                                    // Same appended key column as the other work tables.
                                                                                    dcIDGroup.AutoIncrement = true;
                                                                                    dcIDGroup.DataType = typeof(System.Int32);
                                                                                    dcIDGroup.ColumnName = "ACC_ROWID";
                                                                                    dcIDGroup.AutoIncrementSeed = 00;
                                                                                    dcIDGroup.AutoIncrementStep = 1;
                                                                                    PrimaryKeyColumnsGroup[0] = dcIDGroup;
                                                                                    dtSubGroup.Columns.Add(dcIDGroup);

                                                                                    for (int i = 0; i < dtSubGroup.Rows.Count; i++)
                                                                                    {
                                                                                        dtSubGroup.Rows[i]["ACC_ROWID"] = i;
                                                                                    }

                                                                                    // The key makes no difference to the lookups below,
                                                                                    // which use Select on HESAP_KODU.
                                                                                    dtSubGroup.PrimaryKey = PrimaryKeyColumnsGroup;

                                                                                    DataRow[] SourceRows = new DataRow[1];
                                                                                    List<string> RowSources = new List<string>();

                                                                                    // Copies by column name, not by position, because dt
                                                                                    // from SELECT * may hold more columns than the group
                                                                                    // query returns. Columns not set here stay DBNull in
                                                                                    // the new row, and the later loop does not read
                                                                                    // them.
                                                                                    for (int i = 0, dbCount = dt.Rows.Count; i < dbCount; i++)
                                                                                    {
                                                                                        // Prefix lookup on the raw HESAP_KODU. The same
                                                                                        // Substring limits apply: a one-character code
                                                                                        // throws at the two-character step.
                                                                                        SourceRows = dtSubGroup.Select("HESAP_KODU = '" + dt.Rows[i]["HESAP_KODU"].ToString().Substring(0, 1) + "'");
                                                                                        if (SourceRows.Length == 1 && (!RowSources.Contains(SourceRows[0]["HESAP_KODU"].ToString())))
                                                                                        {
                                                                                            DataRow sourcerow = SourceRows[0];
                                                                                            DataRow row = dt.NewRow();
                                                                                            row["HESAP_KODU"] = sourcerow["HESAP_KODU"];
                                                                                            row["HS_ADI"] = sourcerow["HS_ADI"];
                                                                                            row["HS_YD_ADI"] = sourcerow["HS_YD_ADI"];
                                                                                            row["OLCU_BIRIM"] = sourcerow["OLCU_BIRIM"];
                                                                                            row["AGM"] = sourcerow["AGM"];
                                                                                            // All twelve months are copied regardless of the
                                                                                            // range. The quantity months are copied only under
                                                                                            // PrintQuantity, matching what the group query
                                                                                            // selected.
                                                                                            for (int j = 1; j <= 12; j++)
                                                                                            {
                                                                                                row["BOAY_TUT" + j] = sourcerow["BOAY_TUT" + j];
                                                                                                row["ALAY_TUT" + j] = sourcerow["ALAY_TUT" + j];
                                                                                                if (ReportFilters.PrintQuantity)
                                                                                                {
                                                                                                    row["BOAY_MIK" + j] = sourcerow["BOAY_MIK" + j];
                                                                                                    row["ALAY_MIK" + j] = sourcerow["ALAY_MIK" + j];
                                                                                                }
                                                                                            }
                                                                                            // Appended at the end of dt. dbCount keeps the loop
                                                                                            // from visiting it.
                                                                                            dt.Rows.Add(row);
                                                                                            RowSources.Add(SourceRows[0]["HESAP_KODU"].ToString());
                                                                                        }
                                                                                        // Two-character prefix, sharing RowSources with the
                                                                                        // first level.
                                                                                        SourceRows = dtSubGroup.Select("HESAP_KODU = '" + dt.Rows[i]["HESAP_KODU"].ToString().Substring(0, 2) + "'");
                                                                                        if (SourceRows.Length == 1 && (!RowSources.Contains(SourceRows[0]["HESAP_KODU"].ToString())))
                                                                                        {
                                                                                            DataRow sourcerow = SourceRows[0];
                                                                                            DataRow row = dt.NewRow();
                                                                                            row["HESAP_KODU"] = sourcerow["HESAP_KODU"];
                                                                                            row["HS_ADI"] = sourcerow["HS_ADI"];
                                                                                            row["HS_YD_ADI"] = sourcerow["HS_YD_ADI"];
                                                                                            row["OLCU_BIRIM"] = sourcerow["OLCU_BIRIM"];
                                                                                            row["AGM"] = sourcerow["AGM"];
                                                                                            for (int j = 1; j <= 12; j++)
                                                                                            {
                                                                                                row["BOAY_TUT" + j] = sourcerow["BOAY_TUT" + j];
                                                                                                row["ALAY_TUT" + j] = sourcerow["ALAY_TUT" + j];
                                                                                                if (ReportFilters.PrintQuantity)
                                                                                                {
                                                                                                    row["BOAY_MIK" + j] = sourcerow["BOAY_MIK" + j];
                                                                                                    row["ALAY_MIK" + j] = sourcerow["ALAY_MIK" + j];
                                                                                                }
                                                                                            }
                                                                                            dt.Rows.Add(row);
                                                                                            RowSources.Add(SourceRows[0]["HESAP_KODU"].ToString());
                                                                                        }
                                                                                    }
                                                                                    // Sorted by code text so subtotals sit above their
                                                                                    // accounts. dt becomes a new table, and the main
                                                                                    // loop below iterates that table.
                                                                                    dt.DefaultView.Sort = "HESAP_KODU ASC";
                                                                                    dt = dt.DefaultView.ToTable();
                                                                                }
                                                                                {
                                                                                    {
                                                                                        {
                                                                                            {
                                                                                                {
                                                                                                    {
                                                                                                        {
                                                                                                            // Split balances over the range. Each MUPLAN row is
                                                                                                            // paired with every 'M' account under its code, and
                                                                                                            // for each pair the positive debit parts and
                                                                                                            // positive credit parts of the months in range are
                                                                                                            // summed separately. There is no GROUP BY, so
                                                                                                            // dtDouble has one row per pair, and the fold
                                                                                                            // further down combines them per code.
                                                                                                            if (ReportFilters.DoubleBalance)
                                                                                                            {
                                                                                                                Sql = new StringBuilder("");
                                                                                                                Sql.Append("SELECT MUPLAN.HESAP_KODU ACC_CODE, MUPLAN.AGM ACC_AGM,");
                                                                                                                // Each month's CASE keeps only a positive
                                                                                                                // difference. An 'M' account with month 1 showing
                                                                                                                // 100 more debit than credit and month 2 showing 40
                                                                                                                // more credit gives 100 in ACC_DOUBLEBALANCEAMOUNTD
                                                                                                                // and 40 in ACC_DOUBLEBALANCEAMOUNTC. The fold later
                                                                                                                // nets these to 60.
                                                                                                                Sql.Append(" (CASE WHEN (MUPLANDOUBLE.BOAY_TUT" + dtStartMonth + "-MUPLANDOUBLE.ALAY_TUT" + dtStartMonth + " > 0) THEN MUPLANDOUBLE.BOAY_TUT" + dtStartMonth + "-MUPLANDOUBLE.ALAY_TUT" + dtStartMonth + " ELSE 0 END) ");
                                                                                                                // Same month bounds as the CUMUL sums: start+1 to
                                                                                                                // dtMonthCode, then 1 to MonthCode when the range
                                                                                                                // wraps.
                                                                                                                for (int i = dtStartMonth + 1; i <= dtMonthCode; i++)
                                                                                                                {
                                                                                                                    Sql.Append("+ (CASE WHEN (MUPLANDOUBLE.BOAY_TUT" + i + "-MUPLANDOUBLE.ALAY_TUT" + i + " > 0) THEN MUPLANDOUBLE.BOAY_TUT" + i + "-MUPLANDOUBLE.ALAY_TUT" + i + " ELSE 0 END) ");
                                                                                                                }
                                                                                                                if (dtStartMonth > ReportFilters.MonthCode)
                                                                                                                {
                                                                                                                    for (int i = 1; i <= ReportFilters.MonthCode; i++)
                                                                                                                    {
                                                                                                                        Sql.Append("+ (CASE WHEN (MUPLANDOUBLE.BOAY_TUT" + i + "-MUPLANDOUBLE.ALAY_TUT" + i + " > 0) THEN MUPLANDOUBLE.BOAY_TUT" + i + "-MUPLANDOUBLE.ALAY_TUT" + i + " ELSE 0 END) ");
                                                                                                                    }
                                                                                                                }
                                                                                                                Sql.Append(" ACC_DOUBLEBALANCEAMOUNTD,");

                                                                                                                // Credit expression. It repeats the debit one with
                                                                                                                // the sides swapped, over the same months.
                                                                                                                Sql.Append(" (CASE WHEN (MUPLANDOUBLE.ALAY_TUT" + dtStartMonth + "-MUPLANDOUBLE.BOAY_TUT" + dtStartMonth + " > 0) THEN MUPLANDOUBLE.ALAY_TUT" + dtStartMonth + "-MUPLANDOUBLE.BOAY_TUT" + dtStartMonth + " ELSE 0 END) ");
                                                                                                                for (int i = dtStartMonth + 1; i <= dtMonthCode; i++)
                                                                                                                {
                                                                                                                    Sql.Append("+ (CASE WHEN (MUPLANDOUBLE.ALAY_TUT" + i + "-MUPLANDOUBLE.BOAY_TUT" + i + " > 0) THEN MUPLANDOUBLE.ALAY_TUT" + i + "-MUPLANDOUBLE.BOAY_TUT" + i + " ELSE 0 END) ");
                                                                                                                }
                                                                                                                if (dtStartMonth > ReportFilters.MonthCode)
                                                                                                                {
                                                                                                                    for (int i = 1; i <= ReportFilters.MonthCode; i++)
                                                                                                                    {
                                                                                                                        Sql.Append("+ (CASE WHEN (MUPLANDOUBLE.ALAY_TUT" + i + "-MUPLANDOUBLE.BOAY_TUT" + i + " > 0) THEN MUPLANDOUBLE.ALAY_TUT" + i + "-MUPLANDOUBLE.BOAY_TUT" + i + " ELSE 0 END) ");
                                                                                                                    }
                                                                                                                }
                                                                                                                Sql.Append(" ACC_DOUBLEBALANCEAMOUNTC");
                                                                                                                if (ReportFilters.PrintQuantity)
                                                                                                                {
                                                                                                                    // Quantity split sums, built month by month like the
                                                                                                                    // amounts and only under PrintQuantity.
                                                                                                                    Sql.Append(", (CASE WHEN (MUPLANDOUBLE.BOAY_MIK" + dtStartMonth + "-MUPLANDOUBLE.ALAY_MIK" + dtStartMonth + " > 0) THEN MUPLANDOUBLE.BOAY_MIK" + dtStartMonth + "-MUPLANDOUBLE.ALAY_MIK" + dtStartMonth + " ELSE 0 END) ");
                                                                                                                    for (int i = dtStartMonth + 1; i <= dtMonthCode; i++)
                                                                                                                    {
                                                                                                                        Sql.Append("+ (CASE WHEN (MUPLANDOUBLE.BOAY_MIK" + i + "-MUPLANDOUBLE.ALAY_MIK" + i + " > 0) THEN MUPLANDOUBLE.BOAY_MIK" + i + "-MUPLANDOUBLE.ALAY_MIK" + i + " ELSE 0 END) ");
                                                                                                                    }
                                                                                                                    if (dtStartMonth > ReportFilters.MonthCode)
                                                                                                                    {
                                                                                                                        for (int i = 1; i <= ReportFilters.MonthCode; i++)
                                                                                                                        {
                                                                                                                            Sql.Append("+ (CASE WHEN (MUPLANDOUBLE.BOAY_MIK" + i + "-MUPLANDOUBLE.ALAY_MIK" + i + " > 0) THEN MUPLANDOUBLE.BOAY_MIK" + i + "-MUPLANDOUBLE.ALAY_MIK" + i + " ELSE 0 END) ");
                                                                                                                        }
                                                                                                                    }
                                                                                                                    Sql.Append(" ACC_DOUBLEBALANCEQUANTITYD,");

                                                                                                                    // Credit-side quantity sum, with the same bounds and
                                                                                                                    // the sides swapped.
                                                                                                                    Sql.Append(" (CASE WHEN (MUPLANDOUBLE.ALAY_MIK" + dtStartMonth + "-MUPLANDOUBLE.BOAY_MIK" + dtStartMonth + " > 0) THEN MUPLANDOUBLE.ALAY_MIK" + dtStartMonth + "-MUPLANDOUBLE.BOAY_MIK" + dtStartMonth + " ELSE 0 END) ");
                                                                                                                    for (int i = dtStartMonth + 1; i <= dtMonthCode; i++)
                                                                                                                    {
                                                                                                                        Sql.Append("+ (CASE WHEN (MUPLANDOUBLE.ALAY_MIK" + i + "-MUPLANDOUBLE.BOAY_MIK" + i + " > 0) THEN MUPLANDOUBLE.ALAY_MIK" + i + "-MUPLANDOUBLE.BOAY_MIK" + i + " ELSE 0 END) ");
                                                                                                                    }
                                                                                                                    if (dtStartMonth > ReportFilters.MonthCode)
                                                                                                                    {
                                                                                                                        for (int i = 1; i <= ReportFilters.MonthCode; i++)
                                                                                                                        {
                                                                                                                            Sql.Append("+ (CASE WHEN (MUPLANDOUBLE.ALAY_MIK" + i + "-MUPLANDOUBLE.BOAY_MIK" + i + " > 0) THEN MUPLANDOUBLE.ALAY_MIK" + i + "-MUPLANDOUBLE.BOAY_MIK" + i + " ELSE 0 END) ");
                                                                                                                        }
                                                                                                                    }
                                                                                                                    Sql.Append(" ACC_DOUBLEBALANCEQUANTITYC");
                                                                                                                }
                                                                                                                Sql.Append(" FROM " + RCDBCoreLib.GetDBFromTable(fnDBName + " MUPLAN"));
                                                                                                                // Same join condition as the Monthly double query.
                                                                                                                // An 'M' row in MUPLAN gets NULL partners, every
                                                                                                                // CASE falls to ELSE 0, and its values are 0.
                                                                                                                Sql.Append(" LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable(fnDBName + " MUPLANDOUBLE") + " ON (MUPLANDOUBLE.HESAP_KODU LIKE MUPLAN.HESAP_KODU + '%' AND MUPLANDOUBLE.AGM = 'M' AND MUPLAN.AGM <> 'M')");
                                                                                                                // Same filters as the dt query, qualified with
                                                                                                                // MUPLAN where this method writes them. DBParams
                                                                                                                // already holds ACCOUNTKIND and BRANCHCODE from that
                                                                                                                // query, so the guarded adds leave those entries as
                                                                                                                // they are.
                                                                                                                CreateWhereClausesforAccounting(ReportFilters, Sql, ref DBParams);

                                                                                                                if (ReportFilters.AccountKind != AccountKind.None)
                                                                                                                {
                                                                                                                    // Account-kind filter on the parent copy of the
                                                                                                                    // table. The 'M' partners are selected by the join,
                                                                                                                    // not by this filter.
                                                                                                                    Sql = createWhereSQL(Sql, "(MUPLAN.AGM = " + RCDBCoreLib.GetParam("ACCOUNTKIND") + ")");
                                                                                                                    DBParam = new BasicDBParameter { Name = "ACCOUNTKIND", NativeType = typeof(System.Char), Value = new DBAccountKind(ReportFilters.AccountKind).ObjectValue };
                                                                                                                    if (!DBParams.Keys.Contains(DBParam.Name))
                                                                                                                    {
                                                                                                                        DBParams.Add(DBParam.Name, DBParam);
                                                                                                                    }
                                                                                                                }

                                                                                                                if (!ReportFilters.IncludeBranchesOrEntities)
                                                                                                                {
                                                                                                                    Sql = createWhereSQL(Sql, "((MUPLAN.SUBE_KODU = " + RCDBCoreLib.GetParam("BRANCHCODE") + ") OR (MUPLAN.SUBE_KODU = -1))");
                                                                                                                    DBParam = new BasicDBParameter { Name = "BRANCHCODE", NativeType = typeof(System.Int16), Value = Convert.ToInt16(Dorlevel.Database.LogonDetail.currentLogonDetail.PackageSegmentValue) };
                                                                                                                    if (!DBParams.Keys.Contains(DBParam.Name))
                                                                                                                    {
                                                                                                                        DBParams.Add(DBParam.Name, DBParam);
                                                                                                                    }
                                                                                                                }

                                                                                                                if (!ReportFilters.PrintDifferenceAccounts || (ReportFilters.PrintDifferenceAccounts && ReportFilters.PrintDifferenceAccountsWithinRelatedAccount))
                                                                                                                {
                                                                                                                    // Flagged parents are excluded under the same
                                                                                                                    // condition as in the dt query, so every parent in
                                                                                                                    // dtDouble can also be in dt.
                                                                                                                    Sql = createWhereSQL(Sql, "(" + RCDBCoreLib.RCDBIsNull("MUPLAN.CALIS_BAG", "''") + " <> 'F')");
                                                                                                                }

                                                                                                                // The fold below starts a new dtJOINMain row
                                                                                                                // whenever the code changes, so the rows of one code
                                                                                                                // have to be adjacent. Only the SumGroupAccounts
                                                                                                                // path sorts dtDouble before the fold.
                                                                                                                dtDouble = Fill(Sql.ToString(), DBParams.Values.ToArray());

                                                                                                                // Prefix split balances for this path: one row per
                                                                                                                // 'M' account per prefix level, with ACC_CODE set to
                                                                                                                // the prefix and ACC_AGM to ''. There is no GROUP BY
                                                                                                                // and UNION ALL keeps every row, so the fold sums
                                                                                                                // them into one dtJOINMain row per prefix.
                                                                                                                if (ReportFilters.SumGroupAccounts)
                                                                                                                {
                                                                                                                    Sql = new StringBuilder("");
                                                                                                                    // The empty ACC_AGM matches the empty AGM of the
                                                                                                                    // subtotal rows in dt, since the later lookup
                                                                                                                    // matches on both code and AGM.
                                                                                                                    Sql.Append("(SELECT " + RCDBCoreLib.GetDBSubString("MUPLAN.HESAP_KODU", 1, 1) + " ACC_CODE, (CASE WHEN 1=1 THEN '' ELSE '' END) ACC_AGM,");
                                                                                                                    Sql.Append(" (CASE WHEN (MUPLAN.BOAY_TUT" + dtStartMonth + "-MUPLAN.ALAY_TUT" + dtStartMonth + " > 0) THEN MUPLAN.BOAY_TUT" + dtStartMonth + "-MUPLAN.ALAY_TUT" + dtStartMonth + " ELSE 0 END) ");
                                                                                                                    for (int i = dtStartMonth + 1; i <= dtMonthCode; i++)
                                                                                                                    {
                                                                                                                        Sql.Append("+ (CASE WHEN (MUPLAN.BOAY_TUT" + i + "-MUPLAN.ALAY_TUT" + i + " > 0) THEN MUPLAN.BOAY_TUT" + i + "-MUPLAN.ALAY_TUT" + i + " ELSE 0 END) ");
                                                                                                                    }
                                                                                                                    if (dtStartMonth > ReportFilters.MonthCode)
                                                                                                                    {
                                                                                                                        for (int i = 1; i <= ReportFilters.MonthCode; i++)
                                                                                                                        {
                                                                                                                            Sql.Append("+ (CASE WHEN (MUPLAN.BOAY_TUT" + i + "-MUPLAN.ALAY_TUT" + i + " > 0) THEN MUPLAN.BOAY_TUT" + i + "-MUPLAN.ALAY_TUT" + i + " ELSE 0 END) ");
                                                                                                                        }
                                                                                                                    }
                                                                                                                    Sql.Append(" ACC_DOUBLEBALANCEAMOUNTD,");

                                                                                                                    Sql.Append(" (CASE WHEN (MUPLAN.ALAY_TUT" + dtStartMonth + "-MUPLAN.BOAY_TUT" + dtStartMonth + " > 0) THEN MUPLAN.ALAY_TUT" + dtStartMonth + "-MUPLAN.BOAY_TUT" + dtStartMonth + " ELSE 0 END) ");
                                                                                                                    for (int i = dtStartMonth + 1; i <= dtMonthCode; i++)
                                                                                                                    {
                                                                                                                        Sql.Append("+ (CASE WHEN (MUPLAN.ALAY_TUT" + i + "-MUPLAN.BOAY_TUT" + i + " > 0) THEN MUPLAN.ALAY_TUT" + i + "-MUPLAN.BOAY_TUT" + i + " ELSE 0 END) ");
                                                                                                                    }
                                                                                                                    if (dtStartMonth > ReportFilters.MonthCode)
                                                                                                                    {
                                                                                                                        for (int i = 1; i <= ReportFilters.MonthCode; i++)
                                                                                                                        {
                                                                                                                            Sql.Append("+ (CASE WHEN (MUPLAN.ALAY_TUT" + i + "-MUPLAN.BOAY_TUT" + i + " > 0) THEN MUPLAN.ALAY_TUT" + i + "-MUPLAN.BOAY_TUT" + i + " ELSE 0 END) ");
                                                                                                                        }
                                                                                                                    }
                                                                                                                    Sql.Append(" ACC_DOUBLEBALANCEAMOUNTC");
                                                                                                                    if (ReportFilters.PrintQuantity)
                                                                                                                    {
                                                                                                                        Sql.Append(", (CASE WHEN (MUPLAN.BOAY_MIK" + dtStartMonth + "-MUPLAN.ALAY_MIK" + dtStartMonth + " > 0) THEN MUPLAN.BOAY_MIK" + dtStartMonth + "-MUPLAN.ALAY_MIK" + dtStartMonth + " ELSE 0 END) ");
                                                                                                                        for (int i = dtStartMonth + 1; i <= dtMonthCode; i++)
                                                                                                                        {
                                                                                                                            Sql.Append("+ (CASE WHEN (MUPLAN.BOAY_MIK" + i + "-MUPLAN.ALAY_MIK" + i + " > 0) THEN MUPLAN.BOAY_MIK" + i + "-MUPLAN.ALAY_MIK" + i + " ELSE 0 END) ");
                                                                                                                        }
                                                                                                                        if (dtStartMonth > ReportFilters.MonthCode)
                                                                                                                        {
                                                                                                                            for (int i = 1; i <= ReportFilters.MonthCode; i++)
                                                                                                                            {
                                                                                                                                Sql.Append("+ (CASE WHEN (MUPLAN.BOAY_MIK" + i + "-MUPLAN.ALAY_MIK" + i + " > 0) THEN MUPLAN.BOAY_MIK" + i + "-MUPLAN.ALAY_MIK" + i + " ELSE 0 END) ");
                                                                                                                            }
                                                                                                                        }
                                                                                                                        Sql.Append(" ACC_DOUBLEBALANCEQUANTITYD,");

                                                                                                                        Sql.Append(" (CASE WHEN (MUPLAN.ALAY_MIK" + dtStartMonth + "-MUPLAN.BOAY_MIK" + dtStartMonth + " > 0) THEN MUPLAN.ALAY_MIK" + dtStartMonth + "-MUPLAN.BOAY_MIK" + dtStartMonth + " ELSE 0 END) ");
                                                                                                                        for (int i = dtStartMonth + 1; i <= dtMonthCode; i++)
                                                                                                                        {
                                                                                                                            Sql.Append("+ (CASE WHEN (MUPLAN.ALAY_MIK" + i + "-MUPLAN.BOAY_MIK" + i + " > 0) THEN MUPLAN.ALAY_MIK" + i + "-MUPLAN.BOAY_MIK" + i + " ELSE 0 END) ");
                                                                                                                        }
                                                                                                                        if (dtStartMonth > ReportFilters.MonthCode)
                                                                                                                        {
                                                                                                                            for (int i = 1; i <= ReportFilters.MonthCode; i++)
                                                                                                                            {
                                                                                                                                Sql.Append("+ (CASE WHEN (MUPLAN.ALAY_MIK" + i + "-MUPLAN.BOAY_MIK" + i + " > 0) THEN MUPLAN.ALAY_MIK" + i + "-MUPLAN.BOAY_MIK" + i + " ELSE 0 END) ");
                                                                                                                            }
                                                                                                                        }
                                                                                                                        Sql.Append(" ACC_DOUBLEBALANCEQUANTITYC");
                                                                                                                    }
                                                                                                                    Sql.Append(" FROM " + RCDBCoreLib.GetDBFromTable(fnDBName + " MUPLAN"));
                                                                                                                    // Only AGM 'M' rows feed the prefix rows, so
                                                                                                                    // subtotal splits come from the same accounts that
                                                                                                                    // give the parents their splits.
                                                                                                                    Sql.Append(" WHERE (MUPLAN.HESAP_KODU LIKE " + RCDBCoreLib.GetDBSubString("MUPLAN.HESAP_KODU", 1, 1) + RCDBCoreLib.DBConcat() + "'%' AND MUPLAN.AGM = 'M')");
                                                                                                                    Sql.Append(")");
                                                                                                                    // With UNION, two 'M' accounts with identical
                                                                                                                    // figures under one prefix would collapse into a
                                                                                                                    // single row and be counted once. UNION ALL keeps
                                                                                                                    // both.
                                                                                                                    Sql.Append(" UNION ALL ");
                                                                                                                    // Second level, keyed by the two-character prefix,
                                                                                                                    // with the same range expressions.
                                                                                                                    Sql.Append("(SELECT " + RCDBCoreLib.GetDBSubString("MUPLAN.HESAP_KODU", 1, 2) + " ACC_CODE, (CASE WHEN 1=1 THEN '' ELSE '' END) ACC_AGM,");
                                                                                                                    Sql.Append(" (CASE WHEN (MUPLAN.BOAY_TUT" + dtStartMonth + "-MUPLAN.ALAY_TUT" + dtStartMonth + " > 0) THEN MUPLAN.BOAY_TUT" + dtStartMonth + "-MUPLAN.ALAY_TUT" + dtStartMonth + " ELSE 0 END) ");
                                                                                                                    for (int i = dtStartMonth + 1; i <= dtMonthCode; i++)
                                                                                                                    {
                                                                                                                        Sql.Append("+ (CASE WHEN (MUPLAN.BOAY_TUT" + i + "-MUPLAN.ALAY_TUT" + i + " > 0) THEN MUPLAN.BOAY_TUT" + i + "-MUPLAN.ALAY_TUT" + i + " ELSE 0 END) ");
                                                                                                                    }
                                                                                                                    if (dtStartMonth > ReportFilters.MonthCode)
                                                                                                                    {
                                                                                                                        for (int i = 1; i <= ReportFilters.MonthCode; i++)
                                                                                                                        {
                                                                                                                            Sql.Append("+ (CASE WHEN (MUPLAN.BOAY_TUT" + i + "-MUPLAN.ALAY_TUT" + i + " > 0) THEN MUPLAN.BOAY_TUT" + i + "-MUPLAN.ALAY_TUT" + i + " ELSE 0 END) ");
                                                                                                                        }
                                                                                                                    }
                                                                                                                    Sql.Append(" ACC_DOUBLEBALANCEAMOUNTD,");

                                                                                                                    Sql.Append(" (CASE WHEN (MUPLAN.ALAY_TUT" + dtStartMonth + "-MUPLAN.BOAY_TUT" + dtStartMonth + " > 0) THEN MUPLAN.ALAY_TUT" + dtStartMonth + "-MUPLAN.BOAY_TUT" + dtStartMonth + " ELSE 0 END) ");
                                                                                                                    for (int i = dtStartMonth + 1; i <= dtMonthCode; i++)
                                                                                                                    {
                                                                                                                        Sql.Append("+ (CASE WHEN (MUPLAN.ALAY_TUT" + i + "-MUPLAN.BOAY_TUT" + i + " > 0) THEN MUPLAN.ALAY_TUT" + i + "-MUPLAN.BOAY_TUT" + i + " ELSE 0 END) ");
                                                                                                                    }
                                                                                                                    if (dtStartMonth > ReportFilters.MonthCode)
                                                                                                                    {
                                                                                                                        for (int i = 1; i <= ReportFilters.MonthCode; i++)
                                                                                                                        {
                                                                                                                            Sql.Append("+ (CASE WHEN (MUPLAN.ALAY_TUT" + i + "-MUPLAN.BOAY_TUT" + i + " > 0) THEN MUPLAN.ALAY_TUT" + i + "-MUPLAN.BOAY_TUT" + i + " ELSE 0 END) ");
                                                                                                                        }
                                                                                                                    }
                                                                                                                    Sql.Append(" ACC_DOUBLEBALANCEAMOUNTC");
                                                                                                                    if (ReportFilters.PrintQuantity)
                                                                                                                    {
                                                                                                                        Sql.Append(", (CASE WHEN (MUPLAN.BOAY_MIK" + dtStartMonth + "-MUPLAN.ALAY_MIK" + dtStartMonth + " > 0) THEN MUPLAN.BOAY_MIK" + dtStartMonth + "-MUPLAN.ALAY_MIK" + dtStartMonth + " ELSE 0 END) ");
                                                                                                                        for (int i = dtStartMonth + 1; i <= dtMonthCode; i++)
                                                                                                                        {
                                                                                                                            Sql.Append("+ (CASE WHEN (MUPLAN.BOAY_MIK" + i + "-MUPLAN.ALAY_MIK" + i + " > 0) THEN MUPLAN.BOAY_MIK" + i + "-MUPLAN.ALAY_MIK" + i + " ELSE 0 END) ");
                                                                                                                        }
                                                                                                                        if (dtStartMonth > ReportFilters.MonthCode)
                                                                                                                        {
                                                                                                                            for (int i = 1; i <= ReportFilters.MonthCode; i++)
                                                                                                                            {
                                                                                                                                Sql.Append("+ (CASE WHEN (MUPLAN.BOAY_MIK" + i + "-MUPLAN.ALAY_MIK" + i + " > 0) THEN MUPLAN.BOAY_MIK" + i + "-MUPLAN.ALAY_MIK" + i + " ELSE 0 END) ");
                                                                                                                            }
                                                                                                                        }
                                                                                                                        Sql.Append(" ACC_DOUBLEBALANCEQUANTITYD,");

                                                                                                                        Sql.Append(" (CASE WHEN (MUPLAN.ALAY_MIK" + dtStartMonth + "-MUPLAN.BOAY_MIK" + dtStartMonth + " > 0) THEN MUPLAN.ALAY_MIK" + dtStartMonth + "-MUPLAN.BOAY_MIK" + dtStartMonth + " ELSE 0 END) ");
                                                                                                                        for (int i = dtStartMonth + 1; i <= dtMonthCode; i++)
                                                                                                                        {
                                                                                                                            Sql.Append("+ (CASE WHEN (MUPLAN.ALAY_MIK" + i + "-MUPLAN.BOAY_MIK" + i + " > 0) THEN MUPLAN.ALAY_MIK" + i + "-MUPLAN.BOAY_MIK" + i + " ELSE 0 END) ");
                                                                                                                        }
                                                                                                                        if (dtStartMonth > ReportFilters.MonthCode)
                                                                                                                        {
                                                                                                                            for (int i = 1; i <= ReportFilters.MonthCode; i++)
                                                                                                                            {
                                                                                                                                Sql.Append("+ (CASE WHEN (MUPLAN.ALAY_MIK" + i + "-MUPLAN.BOAY_MIK" + i + " > 0) THEN MUPLAN.ALAY_MIK" + i + "-MUPLAN.BOAY_MIK" + i + " ELSE 0 END) ");
                                                                                                                            }
                                                                                                                        }
                                                                                                                        Sql.Append(" ACC_DOUBLEBALANCEQUANTITYC");
                                                                                                                    }
                                                                                                                    Sql.Append(" FROM " + RCDBCoreLib.GetDBFromTable(fnDBName + " MUPLAN"));
                                                                                                                    Sql.Append(" WHERE (MUPLAN.HESAP_KODU LIKE " + RCDBCoreLib.GetDBSubString("MUPLAN.HESAP_KODU", 1, 2) + RCDBCoreLib.DBConcat() + "'%' AND MUPLAN.AGM = 'M')");
                                                                                                                    Sql.Append(")");
                                                                                                                    // Unparameterised Fill. The prefix split sums ignore
                                                                                                                    // the report filters.
                                                                                                                    dtSubDoubleGroup = Fill(Sql.ToString());


                                                                                                                    DataColumn dcIDDoubleGroup = new DataColumn();
                                                                                                                    DataColumn[] PrimaryKeyColumnsDoubleGroup = new DataColumn[1];

                                                                                                                    // Same appended key column as the other work tables.
                                                                                                                    dcIDDoubleGroup.AutoIncrement = true;
                                                                                                                    dcIDDoubleGroup.DataType = typeof(System.Int32);
                                                                                                                    dcIDDoubleGroup.ColumnName = "ACC_ROWID";
                                                                                                                    dcIDDoubleGroup.AutoIncrementSeed = 00;
                                                                                                                    dcIDDoubleGroup.AutoIncrementStep = 1;
                                                                                                                    PrimaryKeyColumnsDoubleGroup[0] = dcIDDoubleGroup;
                                                                                                                    dtSubDoubleGroup.Columns.Add(dcIDDoubleGroup);

                                                                                                                    for (int i = 0; i < dtSubDoubleGroup.Rows.Count; i++)
                                                                                                                    {
                                                                                                                        dtSubDoubleGroup.Rows[i]["ACC_ROWID"] = i;
                                                                                                                    }

                                                                                                                    // The key makes no difference to the lookups below,
                                                                                                                    // which use Select on ACC_CODE.
                                                                                                                    dtSubDoubleGroup.PrimaryKey = PrimaryKeyColumnsDoubleGroup;

                                                                                                                    DataRow[] SourceRows = new DataRow[1];
                                                                                                                    List<string> RowSources = new List<string>();

                                                                                                                    // Unlike the Monthly path, each prefix has many rows
                                                                                                                    // here, so the test is Length > 0 and every matching
                                                                                                                    // row is copied. RowSources then stops the same
                                                                                                                    // prefix from being copied again for later codes.
                                                                                                                    for (int i = 0, dbCount = dtDouble.Rows.Count; i < dbCount; i++)
                                                                                                                    {
                                                                                                                        SourceRows = dtSubDoubleGroup.Select("ACC_CODE = '" + dtDouble.Rows[i]["ACC_CODE"].ToString().Substring(0, 1) + "'");
                                                                                                                        if (SourceRows.Length > 0 && (!RowSources.Contains(SourceRows[0]["ACC_CODE"].ToString())))
                                                                                                                        {
                                                                                                                            foreach (DataRow sourcerow in SourceRows)
                                                                                                                            {
                                                                                                                                DataRow row = dtDouble.NewRow();
                                                                                                                                // Copied by name into ACC_CODE, ACC_AGM and the
                                                                                                                                // balance pairs of dtDouble. The new rows carry the
                                                                                                                                // empty ACC_AGM of the prefix rows.
                                                                                                                                row["ACC_CODE"] = sourcerow["ACC_CODE"];
                                                                                                                                row["ACC_AGM"] = sourcerow["ACC_AGM"];
                                                                                                                                row["ACC_DOUBLEBALANCEAMOUNTD"] = sourcerow["ACC_DOUBLEBALANCEAMOUNTD"];
                                                                                                                                row["ACC_DOUBLEBALANCEAMOUNTC"] = sourcerow["ACC_DOUBLEBALANCEAMOUNTC"];
                                                                                                                                if (ReportFilters.PrintQuantity)
                                                                                                                                {
                                                                                                                                    row["ACC_DOUBLEBALANCEQUANTITYD"] = sourcerow["ACC_DOUBLEBALANCEQUANTITYD"];
                                                                                                                                    row["ACC_DOUBLEBALANCEQUANTITYC"] = sourcerow["ACC_DOUBLEBALANCEQUANTITYC"];
                                                                                                                                }
                                                                                                                                dtDouble.Rows.Add(row);
                                                                                                                                // Adds the prefix once for each copied row. The list
                                                                                                                                // is only checked for membership, so the repeats
                                                                                                                                // change nothing.
                                                                                                                                RowSources.Add(SourceRows[0]["ACC_CODE"].ToString());
                                                                                                                            }
                                                                                                                        }
                                                                                                                        SourceRows = dtSubDoubleGroup.Select("ACC_CODE = '" + dtDouble.Rows[i]["ACC_CODE"].ToString().Substring(0, 2) + "'");
                                                                                                                        if (SourceRows.Length > 0 && (!RowSources.Contains(SourceRows[0]["ACC_CODE"].ToString())))
                                                                                                                        {
                                                                                                                            foreach (DataRow sourcerow in SourceRows)
                                                                                                                            {
                                                                                                                                DataRow row = dtDouble.NewRow();
                                                                                                                                // Two-character level, copied by name in the same
                                                                                                                                // way.
                                                                                                                                row["ACC_CODE"] = sourcerow["ACC_CODE"];
                                                                                                                                row["ACC_AGM"] = sourcerow["ACC_AGM"];
                                                                                                                                row["ACC_DOUBLEBALANCEAMOUNTD"] = sourcerow["ACC_DOUBLEBALANCEAMOUNTD"];
                                                                                                                                row["ACC_DOUBLEBALANCEAMOUNTC"] = sourcerow["ACC_DOUBLEBALANCEAMOUNTC"];
                                                                                                                                if (ReportFilters.PrintQuantity)
                                                                                                                                {
                                                                                                                                    row["ACC_DOUBLEBALANCEQUANTITYD"] = sourcerow["ACC_DOUBLEBALANCEQUANTITYD"];
                                                                                                                                    row["ACC_DOUBLEBALANCEQUANTITYC"] = sourcerow["ACC_DOUBLEBALANCEQUANTITYC"];
                                                                                                                                }
                                                                                                                                dtDouble.Rows.Add(row);
                                                                                                                                RowSources.Add(SourceRows[0]["ACC_CODE"].ToString());
                                                                                                                            }
                                                                                                                        }
                                                                                                                    }
                                                                                                                    // Sorting puts the prefix rows and each account's
                                                                                                                    // pair rows into runs by code, which the fold
                                                                                                                    // depends on. ToTable replaces dtDouble with a new
                                                                                                                    // table.
                                                                                                                    dtDouble.DefaultView.Sort = "ACC_CODE ASC";
                                                                                                                    dtDouble = dtDouble.DefaultView.ToTable();
                                                                                                                   
                                                                                                                }

                                                                                                                // Running split totals for the current code run.
                                                                                                                // They are reset each time the code changes.
                                                                                                                double datolbACC_DOUBLEBALANCEAMOUNTD = 0;
                                                                                                                double datolbACC_DOUBLEBALANCEAMOUNTC = 0;
                                                                                                                double datolbACC_DOUBLEBALANCEQUANTITYD = 0;
                                                                                                                double datolbACC_DOUBLEBALANCEQUANTITYC = 0;
                                                                                                                // Sentinel meaning no run has started yet. The first
                                                                                                                // row takes the else branch and fills the row
                                                                                                                // created just below.
                                                                                                                string STRACC_CODE = "__NULL__";

                                                                                                                // Created before the loop so the first iteration has
                                                                                                                // a row to fill. Later runs create their own.
                                                                                                                DataRow datarowSource = dtJOINMain.NewRow();
                                                                                                                // Folds pair rows into one dtJOINMain row per run.
                                                                                                                // With rows ("100", 300, 0), ("100", 0, 120) and
                                                                                                                // ("101", 50, 70), the result is "100" with 300
                                                                                                                // debit and 120 credit, and "101" with 0 debit and
                                                                                                                // 20 credit. An empty dtDouble leaves dtJOINMain
                                                                                                                // empty.
                                                                                                                foreach (DataRow row in dtDouble.Rows)
                                                                                                                {
                                                                                                                    if (STRACC_CODE != "__NULL__")
                                                                                                                    {
                                                                                                                        // A new code closes the current run: the totals
                                                                                                                        // reset and a new zeroed row is appended, which the
                                                                                                                        // assignments after this block then update.
                                                                                                                        if (row["ACC_CODE"].ToString() != STRACC_CODE)
                                                                                                                        {
                                                                                                                            datolbACC_DOUBLEBALANCEAMOUNTD = 0; datolbACC_DOUBLEBALANCEAMOUNTC = 0;
                                                                                                                            datolbACC_DOUBLEBALANCEQUANTITYD = 0; datolbACC_DOUBLEBALANCEQUANTITYC = 0;

                                                                                                                            datarowSource = dtJOINMain.NewRow();
                                                                                                                            datarowSource["ACC_CODE"] = Convert.ToString(row["ACC_CODE"]);
                                                                                                                            // ACC_AGM is taken from the first row of the run.
                                                                                                                            // The lookup further down matches on both code and
                                                                                                                            // AGM.
                                                                                                                            datarowSource["ACC_AGM"] = row["ACC_AGM"];
                                                                                                                            datarowSource["ACC_DOUBLEBALANCEAMOUNTD"] = 0;
                                                                                                                            datarowSource["ACC_DOUBLEBALANCEAMOUNTC"] = 0;
                                                                                                                            if (ReportFilters.PrintQuantity)
                                                                                                                            {
                                                                                                                                datarowSource["ACC_DOUBLEBALANCEQUANTITYD"] = 0;
                                                                                                                                datarowSource["ACC_DOUBLEBALANCEQUANTITYC"] = 0;
                                                                                                                            }

                                                                                                                            dtJOINMain.Rows.Add(datarowSource);
                                                                                                                            STRACC_CODE = Convert.ToString(row["ACC_CODE"]);
                                                                                                                        }
                                                                                                                    }
                                                                                                                    else
                                                                                                                    {
                                                                                                                        // First row of the table: fills the row made before
                                                                                                                        // the loop. The totals are still 0 at this point.
                                                                                                                        datarowSource["ACC_CODE"] = Convert.ToString(row["ACC_CODE"]);
                                                                                                                        datarowSource["ACC_AGM"] = row["ACC_AGM"];
                                                                                                                        datarowSource["ACC_DOUBLEBALANCEAMOUNTD"] = 0;
                                                                                                                        datarowSource["ACC_DOUBLEBALANCEAMOUNTC"] = 0;
                                                                                                                        if (ReportFilters.PrintQuantity)
                                                                                                                        {
                                                                                                                            datarowSource["ACC_DOUBLEBALANCEQUANTITYD"] = 0;
                                                                                                                            datarowSource["ACC_DOUBLEBALANCEQUANTITYC"] = 0;
                                                                                                                        }

                                                                                                                        dtJOINMain.Rows.Add(datarowSource);
                                                                                                                        STRACC_CODE = Convert.ToString(row["ACC_CODE"]);
                                                                                                                    }

                                                                                                                    // Each pair row adds only its net side. 100 debit
                                                                                                                    // and 40 credit add 60 to debit. 30 debit and 70
                                                                                                                    // credit add 40 to credit. Equal values add nothing.
                                                                                                                    datolbACC_DOUBLEBALANCEAMOUNTD += (Convert.ToDouble(row["ACC_DOUBLEBALANCEAMOUNTD"]) - Convert.ToDouble(row["ACC_DOUBLEBALANCEAMOUNTC"])) > 0 ? Convert.ToDouble(row["ACC_DOUBLEBALANCEAMOUNTD"]) - Convert.ToDouble(row["ACC_DOUBLEBALANCEAMOUNTC"]) : 0;
                                                                                                                    datolbACC_DOUBLEBALANCEAMOUNTC += (Convert.ToDouble(row["ACC_DOUBLEBALANCEAMOUNTC"]) - Convert.ToDouble(row["ACC_DOUBLEBALANCEAMOUNTD"])) > 0 ? Convert.ToDouble(row["ACC_DOUBLEBALANCEAMOUNTC"]) - Convert.ToDouble(row["ACC_DOUBLEBALANCEAMOUNTD"]) : 0;
                                                                                                                    if (ReportFilters.PrintQuantity)
                                                                                                                    {
                                                                                                                        datolbACC_DOUBLEBALANCEQUANTITYD += (Convert.ToDouble(row["ACC_DOUBLEBALANCEQUANTITYD"]) - Convert.ToDouble(row["ACC_DOUBLEBALANCEQUANTITYC"])) > 0 ? Convert.ToDouble(row["ACC_DOUBLEBALANCEQUANTITYD"]) - Convert.ToDouble(row["ACC_DOUBLEBALANCEQUANTITYC"]) : 0;
                                                                                                                        datolbACC_DOUBLEBALANCEQUANTITYC += (Convert.ToDouble(row["ACC_DOUBLEBALANCEQUANTITYC"]) - Convert.ToDouble(row["ACC_DOUBLEBALANCEQUANTITYD"])) > 0 ? Convert.ToDouble(row["ACC_DOUBLEBALANCEQUANTITYC"]) - Convert.ToDouble(row["ACC_DOUBLEBALANCEQUANTITYD"]) : 0;
                                                                                                                    }
                                                                                                                    // The last dtJOINMain row belongs to the current
                                                                                                                    // run. It is overwritten with the running totals on
                                                                                                                    // every step, so once the run ends it holds the full
                                                                                                                    // sums. 'M' runs are set to 0, because 'M' rows take
                                                                                                                    // their balance from the range net instead.
                                                                                                                    if (dtJOINMain.Rows[dtJOINMain.Rows.Count - 1]["ACC_AGM"].ToString() == "M")
                                                                                                                    {
                                                                                                                        dtJOINMain.Rows[dtJOINMain.Rows.Count - 1]["ACC_DOUBLEBALANCEAMOUNTD"] = 0;
                                                                                                                        dtJOINMain.Rows[dtJOINMain.Rows.Count - 1]["ACC_DOUBLEBALANCEAMOUNTC"] = 0;
                                                                                                                        if (ReportFilters.PrintQuantity)
                                                                                                                        {
                                                                                                                            dtJOINMain.Rows[dtJOINMain.Rows.Count - 1]["ACC_DOUBLEBALANCEQUANTITYD"] = 0;
                                                                                                                            dtJOINMain.Rows[dtJOINMain.Rows.Count - 1]["ACC_DOUBLEBALANCEQUANTITYC"] = 0;
                                                                                                                        }
                                                                                                                    }
                                                                                                                    else
                                                                                                                    {
                                                                                                                        // Non-'M' run: the running totals so far become the
                                                                                                                        // row's split balances.
                                                                                                                        dtJOINMain.Rows[dtJOINMain.Rows.Count - 1]["ACC_DOUBLEBALANCEAMOUNTD"] = datolbACC_DOUBLEBALANCEAMOUNTD;
                                                                                                                        dtJOINMain.Rows[dtJOINMain.Rows.Count - 1]["ACC_DOUBLEBALANCEAMOUNTC"] = datolbACC_DOUBLEBALANCEAMOUNTC;
                                                                                                                        if (ReportFilters.PrintQuantity)
                                                                                                                        {
                                                                                                                            dtJOINMain.Rows[dtJOINMain.Rows.Count - 1]["ACC_DOUBLEBALANCEQUANTITYD"] = datolbACC_DOUBLEBALANCEQUANTITYD;
                                                                                                                            dtJOINMain.Rows[dtJOINMain.Rows.Count - 1]["ACC_DOUBLEBALANCEQUANTITYC"] = datolbACC_DOUBLEBALANCEQUANTITYC;
                                                                                                                        }
                                                                                                                    }
                                                                                                                }
                                                                                                            }
                                                                                                            {
                                                                                                                // Per-row range sums of debit (calt), credit (calc)
                                                                                                                // and the quantity counterparts (calqt, calqc). They
                                                                                                                // are reset for each dt row.
                                                                                                                double calt = 0;
                                                                                                                {
                                                                                                                    double calc = 0;
                                                                                                                    {
                                                                                                                        double calqt = 0;
                                                                                                                        {
                                                                                                                            double calqc = 0;
                                                                                                                            {
                                                                                                                                DataRow[] drDoubleGroup = new DataRow[1];
                                                                                                                                {
                                                                                                                                    int imod = 0;
                                                                                                                                    // One candidate output row per dt row, subtotal rows
                                                                                                                                    // included, in dt's order. With SumGroupAccounts
                                                                                                                                    // that order is the code sort.
                                                                                                                                    for (imod = 0; imod < dt.Rows.Count; imod++)
                                                                                                                                    {
                                                                                                                                        calt = 0; calc = 0; calqt = 0; calqc = 0;

                                                                                                                                        DataRow row = dtSubAccounts.NewRow();
                                                                                                                                        // ToString turns a NULL name from an unmatched
                                                                                                                                        // MUGRUP join into an empty string.
                                                                                                                                        row["ACC_CODE"] = dt.Rows[imod]["HESAP_KODU"].ToString();
                                                                                                                                        row["ACC_NAME"] = dt.Rows[imod]["HS_ADI"].ToString();
                                                                                                                                        row["ACC_FOREIGNNAME"] = dt.Rows[imod]["HS_YD_ADI"].ToString();
                                                                                                                                        row["ACC_UNIT"] = dt.Rows[imod]["OLCU_BIRIM"].ToString();
                                                                                                                                        row["ACC_AGM"] = dt.Rows[imod]["AGM"].ToString();

                                                                                                                                        for (int i = dtStartMonth; i <= dtMonthCode; i++)
                                                                                                                                        {
                                                                                                                                            calt += Convert.ToDouble(dt.Rows[imod]["BOAY_TUT" + i]);
                                                                                                                                            calc += Convert.ToDouble(dt.Rows[imod]["ALAY_TUT" + i]);
                                                                                                                                            if (ReportFilters.PrintQuantity)
                                                                                                                                            {
                                                                                                                                                calqt += Convert.ToDouble(dt.Rows[imod]["BOAY_MIK" + i]);
                                                                                                                                                calqc += Convert.ToDouble(dt.Rows[imod]["ALAY_MIK" + i]);
                                                                                                                                            }
                                                                                                                                        }
                                                                                                                                        if (dtStartMonth > ReportFilters.MonthCode)
                                                                                                                                        {
                                                                                                                                            // Wrap run: months 1 to MonthCode, added only when
                                                                                                                                            // the start month lies after MonthCode.
                                                                                                                                            for (int i = 1; i <= ReportFilters.MonthCode; i++)
                                                                                                                                            {
                                                                                                                                                calt += Convert.ToDouble(dt.Rows[imod]["BOAY_TUT" + i]);
                                                                                                                                                calc += Convert.ToDouble(dt.Rows[imod]["ALAY_TUT" + i]);
                                                                                                                                                if (ReportFilters.PrintQuantity)
                                                                                                                                                {
                                                                                                                                                    calqt += Convert.ToDouble(dt.Rows[imod]["BOAY_MIK" + i]);
                                                                                                                                                    calqc += Convert.ToDouble(dt.Rows[imod]["ALAY_MIK" + i]);
                                                                                                                                                }
                                                                                                                                            }
                                                                                                                                        }

                                                                                                                                        // TOTAL columns show the chosen month alone and
                                                                                                                                        // CUMUL columns show the range. For the figures
                                                                                                                                        // above, TOTAL is 50 debit and 400 credit, and CUMUL
                                                                                                                                        // is 350 and 480.
                                                                                                                                        row["ACC_TOTALAMOUNTD"] = Convert.ToDouble(dt.Rows[imod]["BOAY_TUT" + ReportFilters.MonthCode]);
                                                                                                                                        row["ACC_TOTALAMOUNTC"] = Convert.ToDouble(dt.Rows[imod]["ALAY_TUT" + ReportFilters.MonthCode]);
                                                                                                                                        row["ACC_CUMUL_AMOUNTD"] = calt;
                                                                                                                                        row["ACC_CUMUL_AMOUNTC"] = calc;

                                                                                                                                        // With DoubleBalance on, subtotal rows and all
                                                                                                                                        // non-'M' rows take their balance from
                                                                                                                                        // dtJOINMain. The empty-AGM test comes first and
                                                                                                                                        // DoubleBalance is checked before Convert.ToChar is
                                                                                                                                        // reached, since Convert.ToChar throws on ''.
                                                                                                                                        if (ReportFilters.DoubleBalance && ((ReportFilters.SumGroupAccounts && dt.Rows[imod]["AGM"].ToString() == "") || Convert.ToChar(dt.Rows[imod]["AGM"]) != 'M'))
                                                                                                                                        {
                                                                                                                                            // Matches on code and AGM. A subtotal row, with
                                                                                                                                            // empty AGM, finds the folded prefix row. A parent
                                                                                                                                            // account finds the row folded from its own pairs.
                                                                                                                                            drDoubleGroup = dtJOINMain.Select("ACC_CODE = '" + row["ACC_CODE"].ToString() + "' AND ACC_AGM = '" + dt.Rows[imod]["AGM"].ToString() + "'");
                                                                                                                                            // A code without exactly one dtJOINMain row gets
                                                                                                                                            // zero balances here. In the Monthly path an
                                                                                                                                            // unmatched row keeps its SQL balance instead.
                                                                                                                                            if (drDoubleGroup.Length == 1)
                                                                                                                                            {
                                                                                                                                                row["ACC_BALANCEAMOUNTD"] = Convert.ToDouble(drDoubleGroup[0]["ACC_DOUBLEBALANCEAMOUNTD"]);
                                                                                                                                                row["ACC_BALANCEAMOUNTC"] = Convert.ToDouble(drDoubleGroup[0]["ACC_DOUBLEBALANCEAMOUNTC"]);
                                                                                                                                                if (ReportFilters.PrintQuantity)
                                                                                                                                                {
                                                                                                                                                    row["ACC_BALANCEQUANTITYD"] = Convert.ToDouble(drDoubleGroup[0]["ACC_DOUBLEBALANCEQUANTITYD"]);
                                                                                                                                                    row["ACC_BALANCEQUANTITYC"] = Convert.ToDouble(drDoubleGroup[0]["ACC_DOUBLEBALANCEQUANTITYC"]);
                                                                                                                                                }
                                                                                                                                            }
                                                                                                                                            else
                                                                                                                                            {
                                                                                                                                                row["ACC_BALANCEAMOUNTD"] = 0;
                                                                                                                                                row["ACC_BALANCEAMOUNTC"] = 0;
                                                                                                                                                if (ReportFilters.PrintQuantity)
                                                                                                                                                {
                                                                                                                                                    row["ACC_BALANCEQUANTITYD"] = 0;
                                                                                                                                                    row["ACC_BALANCEQUANTITYC"] = 0;
                                                                                                                                                }
                                                                                                                                            }
                                                                                                                                        }
                                                                                                                                        else
                                                                                                                                        {
                                                                                                                                            // Net of the range, by sign. For calt 350 and calc
                                                                                                                                            // 480 the debit balance is 0 and the credit balance
                                                                                                                                            // is 130. 'M' rows always come here, with or without
                                                                                                                                            // DoubleBalance.
                                                                                                                                            row["ACC_BALANCEAMOUNTD"] = (calt - calc) >= 0 ? calt - calc : 0;
                                                                                                                                            row["ACC_BALANCEAMOUNTC"] = (calc - calt) >= 0 ? calc - calt : 0;
                                                                                                                                            if (ReportFilters.PrintQuantity)
                                                                                                                                            {
                                                                                                                                                row["ACC_BALANCEQUANTITYD"] = (calqt - calqc) >= 0 ? calqt - calqc : 0;
                                                                                                                                                row["ACC_BALANCEQUANTITYC"] = (calqc - calqt) >= 0 ? calqc - calqt : 0;
                                                                                                                                            }
                                                                                                                                        }
                                                                                                                                        // Quantity TOTAL and CUMUL columns, written only
                                                                                                                                        // when they exist.
                                                                                                                                        if (ReportFilters.PrintQuantity)
                                                                                                                                        {
                                                                                                                                            row["ACC_TOTALQUANTITYD"] = Convert.ToDouble(dt.Rows[imod]["BOAY_MIK" + ReportFilters.MonthCode]);
                                                                                                                                            row["ACC_TOTALQUANTITYC"] = Convert.ToDouble(dt.Rows[imod]["ALAY_MIK" + ReportFilters.MonthCode]);
                                                                                                                                            row["ACC_CUMUL_QUANTITYD"] = calqt;
                                                                                                                                            row["ACC_CUMUL_QUANTITYC"] = calqc;
                                                                                                                                        }
                                                                                                                                        // Zero test on the finished balances. A row is
                                                                                                                                        // dropped when its debit and credit balances are
                                                                                                                                        // equal, which covers 0 and 0 and, with
                                                                                                                                        // DoubleBalance, splits such as 100 and 100. It runs
                                                                                                                                        // before the flagged-account adjustments below, so
                                                                                                                                        // it uses balances they have not changed yet. A row
                                                                                                                                        // that is not added is discarded.
                                                                                                                                        if (ReportFilters.IncludeZeroBalance || (!ReportFilters.IncludeZeroBalance && (Convert.ToDouble(row["ACC_BALANCEAMOUNTD"]) != Convert.ToDouble(row["ACC_BALANCEAMOUNTC"]))))
                                                                                                                                        {
                                                                                                                                            dtSubAccounts.Rows.Add(row);
                                                                                                                                        }
                                                                                                                                    }
                                                                                                                                }
                                                                                                                            }
                                                                                                                        }
                                                                                                                    }
                                                                                                                }
                                                                                                            }
                                                                                                            {
                                                                                                                // Scratch values for the adjustment loop. Each is
                                                                                                                // assigned before it is read.
                                                                                                                double METHOD_TOTALAMOUNTD = 0;
                                                                                                                {
                                                                                                                    double METHOD_TOTALAMOUNTC = 0;
                                                                                                                    {
                                                                                                                        double METHOD_TOTALQUANTITYD = 0;
                                                                                                                        {
                                                                                                                            double METHOD_TOTALQUANTITYC = 0;
                                                                                                                            {
                                                                                                                                DataRow[] FilteredRows = new DataRow[1];
                                                                                                                                {
                                                                                                                                    {
                                                                                                                                        {
                                                                                                                                            {
                                                                                                                                                {
                                                                                                                                                    // Same condition that filled dtSource, so the Select
                                                                                                                                                    // calls below search a filled table.
                                                                                                                                                    if (!ReportFilters.PrintDifferenceAccounts || (ReportFilters.PrintDifferenceAccounts && ReportFilters.PrintDifferenceAccountsWithinRelatedAccount))
                                                                                                                                                    {
                                                                                                                                                        for (int i = 0; i < dtSubAccounts.Rows.Count; i++)
                                                                                                                                                        {
                                                                                                                                                            if (!ReportFilters.PrintDifferenceAccounts)
                                                                                                                                                            {
                                                                                                                                                                // Subtract case: subtotal rows, found by empty AGM,
                                                                                                                                                                // and 'A' and 'G' rows. 'M' rows stay as they are.
                                                                                                                                                                if ((ReportFilters.SumGroupAccounts && dtSubAccounts.Rows[i]["ACC_AGM"].ToString() == "") || (dtSubAccounts.Rows[i]["ACC_AGM"].ToString() == "A" || dtSubAccounts.Rows[i]["ACC_AGM"].ToString() == "G"))
                                                                                                                                                                {
                                                                                                                                                                    // Prefix match, as in the Monthly path: each level
                                                                                                                                                                    // whose code starts a flagged account's code loses
                                                                                                                                                                    // that account's figures.
                                                                                                                                                                    FilteredRows = dtSource.Select("ACC_CODE LIKE '" + dtSubAccounts.Rows[i]["ACC_CODE"].ToString() + "%'");
                                                                                                                                                                    if (FilteredRows.Length > 0)
                                                                                                                                                                    {
                                                                                                                                                                        foreach (DataRow filteredrow in FilteredRows)
                                                                                                                                                                        {
                                                                                                                                                                            // TOTAL columns lose the flagged account's month
                                                                                                                                                                            // figures (ACC_MONTHLYAMOUNT) and CUMUL columns lose
                                                                                                                                                                            // its range figures (ACC_AMOUNT). This pairing comes
                                                                                                                                                                            // from the Cumulative shape of the dtSource query.
                                                                                                                                                                            dtSubAccounts.Rows[i]["ACC_TOTALAMOUNTD"] = Convert.ToDouble(dtSubAccounts.Rows[i]["ACC_TOTALAMOUNTD"]) - Convert.ToDouble(filteredrow["ACC_MONTHLYAMOUNTD"]);
                                                                                                                                                                            dtSubAccounts.Rows[i]["ACC_TOTALAMOUNTC"] = Convert.ToDouble(dtSubAccounts.Rows[i]["ACC_TOTALAMOUNTC"]) - Convert.ToDouble(filteredrow["ACC_MONTHLYAMOUNTC"]);
                                                                                                                                                                            dtSubAccounts.Rows[i]["ACC_CUMUL_AMOUNTD"] = Convert.ToDouble(dtSubAccounts.Rows[i]["ACC_CUMUL_AMOUNTD"]) - Convert.ToDouble(filteredrow["ACC_AMOUNTD"]);
                                                                                                                                                                            dtSubAccounts.Rows[i]["ACC_CUMUL_AMOUNTC"] = Convert.ToDouble(dtSubAccounts.Rows[i]["ACC_CUMUL_AMOUNTC"]) - Convert.ToDouble(filteredrow["ACC_AMOUNTC"]);
                                                                                                                                                                            METHOD_TOTALAMOUNTD = Convert.ToDouble(filteredrow["ACC_AMOUNTD"]) - Convert.ToDouble(filteredrow["ACC_AMOUNTC"]);
                                                                                                                                                                            // METHOD_TOTALAMOUNTC is taken from the reduced
                                                                                                                                                                            // CUMUL columns, so without DoubleBalance the
                                                                                                                                                                            // rebuilt balance reflects the range, not the single
                                                                                                                                                                            // month. CUMUL of 2,000 and 900 minus a flagged 300
                                                                                                                                                                            // and 100 gives 1,700 and 800, so the debit balance
                                                                                                                                                                            // is 900.
                                                                                                                                                                            METHOD_TOTALAMOUNTC = Convert.ToDouble(dtSubAccounts.Rows[i]["ACC_CUMUL_AMOUNTD"]) - Convert.ToDouble(dtSubAccounts.Rows[i]["ACC_CUMUL_AMOUNTC"]);
                                                                                                                                                                            // With DoubleBalance only the side the flagged range
                                                                                                                                                                            // net falls on is reduced. The other side keeps the
                                                                                                                                                                            // value taken from dtJOINMain.
                                                                                                                                                                            if (ReportFilters.DoubleBalance)
                                                                                                                                                                            {
                                                                                                                                                                                if (METHOD_TOTALAMOUNTD > 0)
                                                                                                                                                                                {
                                                                                                                                                                                    dtSubAccounts.Rows[i]["ACC_BALANCEAMOUNTD"] = Convert.ToDouble(dtSubAccounts.Rows[i]["ACC_BALANCEAMOUNTD"]) - METHOD_TOTALAMOUNTD;
                                                                                                                                                                                }
                                                                                                                                                                                else
                                                                                                                                                                                {
                                                                                                                                                                                    dtSubAccounts.Rows[i]["ACC_BALANCEAMOUNTC"] = Convert.ToDouble(dtSubAccounts.Rows[i]["ACC_BALANCEAMOUNTC"]) - Math.Abs(METHOD_TOTALAMOUNTD);
                                                                                                                                                                                }
                                                                                                                                                                            }
                                                                                                                                                                            else
                                                                                                                                                                            {
                                                                                                                                                                                // Rebuild by sign from the reduced CUMUL net. A net
                                                                                                                                                                                // of 0 sets both sides to 0.
                                                                                                                                                                                if (METHOD_TOTALAMOUNTC > 0)
                                                                                                                                                                                {
                                                                                                                                                                                    dtSubAccounts.Rows[i]["ACC_BALANCEAMOUNTD"] = METHOD_TOTALAMOUNTC;
                                                                                                                                                                                    dtSubAccounts.Rows[i]["ACC_BALANCEAMOUNTC"] = 0;
                                                                                                                                                                                }
                                                                                                                                                                                else
                                                                                                                                                                                {
                                                                                                                                                                                    dtSubAccounts.Rows[i]["ACC_BALANCEAMOUNTC"] = Math.Abs(METHOD_TOTALAMOUNTC);
                                                                                                                                                                                    dtSubAccounts.Rows[i]["ACC_BALANCEAMOUNTD"] = 0;
                                                                                                                                                                                }
                                                                                                                                                                            }
                                                                                                                                                                            // Quantity adjustments use the month and range
                                                                                                                                                                            // quantities of the flagged account, in the same
                                                                                                                                                                            // pairing as the amounts.
                                                                                                                                                                            if (ReportFilters.PrintQuantity)
                                                                                                                                                                            {
                                                                                                                                                                                dtSubAccounts.Rows[i]["ACC_TOTALQUANTITYD"] = Convert.ToDouble(dtSubAccounts.Rows[i]["ACC_TOTALQUANTITYD"]) - Convert.ToDouble(filteredrow["ACC_MONTHLYQUANTITYD"]);
                                                                                                                                                                                dtSubAccounts.Rows[i]["ACC_TOTALQUANTITYC"] = Convert.ToDouble(dtSubAccounts.Rows[i]["ACC_TOTALQUANTITYC"]) - Convert.ToDouble(filteredrow["ACC_MONTHLYQUANTITYC"]);
                                                                                                                                                                                dtSubAccounts.Rows[i]["ACC_CUMUL_QUANTITYD"] = Convert.ToDouble(dtSubAccounts.Rows[i]["ACC_CUMUL_QUANTITYD"]) - Convert.ToDouble(filteredrow["ACC_QUANTITYD"]);
                                                                                                                                                                                dtSubAccounts.Rows[i]["ACC_CUMUL_QUANTITYC"] = Convert.ToDouble(dtSubAccounts.Rows[i]["ACC_CUMUL_QUANTITYC"]) - Convert.ToDouble(filteredrow["ACC_QUANTITYC"]);
                                                                                                                                                                                METHOD_TOTALQUANTITYD = Convert.ToDouble(filteredrow["ACC_QUANTITYD"]) - Convert.ToDouble(filteredrow["ACC_QUANTITYC"]);
                                                                                                                                                                                METHOD_TOTALQUANTITYC = Convert.ToDouble(dtSubAccounts.Rows[i]["ACC_CUMUL_QUANTITYD"]) - Convert.ToDouble(dtSubAccounts.Rows[i]["ACC_CUMUL_QUANTITYC"]);
                                                                                                                                                                                // Quantity balance under DoubleBalance: side-only
                                                                                                                                                                                // reduction by the flagged range quantity net.
                                                                                                                                                                                if (ReportFilters.DoubleBalance)
                                                                                                                                                                                {
                                                                                                                                                                                    if (METHOD_TOTALQUANTITYD > 0)
                                                                                                                                                                                    {
                                                                                                                                                                                        dtSubAccounts.Rows[i]["ACC_BALANCEQUANTITYD"] = Convert.ToDouble(dtSubAccounts.Rows[i]["ACC_BALANCEQUANTITYD"]) - METHOD_TOTALQUANTITYD;
                                                                                                                                                                                    }
                                                                                                                                                                                    else
                                                                                                                                                                                    {
                                                                                                                                                                                        dtSubAccounts.Rows[i]["ACC_BALANCEQUANTITYC"] = Convert.ToDouble(dtSubAccounts.Rows[i]["ACC_BALANCEQUANTITYC"]) - Math.Abs(METHOD_TOTALQUANTITYD);
                                                                                                                                                                                    }
                                                                                                                                                                                }
                                                                                                                                                                                else
                                                                                                                                                                                {
                                                                                                                                                                                    // Quantity balance rebuilt from the reduced CUMUL
                                                                                                                                                                                    // quantities, with the same sign rule.
                                                                                                                                                                                    if (METHOD_TOTALQUANTITYC > 0)
                                                                                                                                                                                    {
                                                                                                                                                                                        dtSubAccounts.Rows[i]["ACC_BALANCEQUANTITYD"] = METHOD_TOTALQUANTITYC;
                                                                                                                                                                                        dtSubAccounts.Rows[i]["ACC_BALANCEQUANTITYC"] = 0;
                                                                                                                                                                                    }
                                                                                                                                                                                    else
                                                                                                                                                                                    {
                                                                                                                                                                                        dtSubAccounts.Rows[i]["ACC_BALANCEQUANTITYC"] = Math.Abs(METHOD_TOTALQUANTITYC);
                                                                                                                                                                                        dtSubAccounts.Rows[i]["ACC_BALANCEQUANTITYD"] = 0;
                                                                                                                                                                                    }
                                                                                                                                                                                }
                                                                                                                                                                            }
                                                                                                                                                                        }
                                                                                                                                                                    }
                                                                                                                                                                }
                                                                                                                                                            }
                                                                                                                                                            else
                                                                                                                                                            {
                                                                                                                                                                // Add case: 'M' rows gain the figures of the flagged
                                                                                                                                                                // accounts they name through ENF_FARK_HESKOD.
                                                                                                                                                                if (ReportFilters.PrintDifferenceAccountsWithinRelatedAccount && dtSubAccounts.Rows[i]["ACC_AGM"].ToString() == "M")
                                                                                                                                                                {
                                                                                                                                                                    FilteredRows = dtSource.Select("ACC_SOURCECODE = '" + dtSubAccounts.Rows[i]["ACC_CODE"].ToString() + "'");
                                                                                                                                                                    if (FilteredRows.Length > 0)
                                                                                                                                                                    {
                                                                                                                                                                        foreach (DataRow filteredrow in FilteredRows)
                                                                                                                                                                        {
                                                                                                                                                                            // Adds month figures to TOTAL and range figures to
                                                                                                                                                                            // CUMUL.
                                                                                                                                                                            dtSubAccounts.Rows[i]["ACC_TOTALAMOUNTD"] = Convert.ToDouble(dtSubAccounts.Rows[i]["ACC_TOTALAMOUNTD"]) + Convert.ToDouble(filteredrow["ACC_MONTHLYAMOUNTD"]);
                                                                                                                                                                            dtSubAccounts.Rows[i]["ACC_TOTALAMOUNTC"] = Convert.ToDouble(dtSubAccounts.Rows[i]["ACC_TOTALAMOUNTC"]) + Convert.ToDouble(filteredrow["ACC_MONTHLYAMOUNTC"]);
                                                                                                                                                                            dtSubAccounts.Rows[i]["ACC_CUMUL_AMOUNTD"] = Convert.ToDouble(dtSubAccounts.Rows[i]["ACC_CUMUL_AMOUNTD"]) + Convert.ToDouble(filteredrow["ACC_AMOUNTD"]);
                                                                                                                                                                            dtSubAccounts.Rows[i]["ACC_CUMUL_AMOUNTC"] = Convert.ToDouble(dtSubAccounts.Rows[i]["ACC_CUMUL_AMOUNTC"]) + Convert.ToDouble(filteredrow["ACC_AMOUNTC"]);
                                                                                                                                                                            METHOD_TOTALAMOUNTD = Convert.ToDouble(filteredrow["ACC_AMOUNTD"]) - Convert.ToDouble(filteredrow["ACC_AMOUNTC"]);
                                                                                                                                                                            METHOD_TOTALAMOUNTC = Convert.ToDouble(dtSubAccounts.Rows[i]["ACC_CUMUL_AMOUNTD"]) - Convert.ToDouble(dtSubAccounts.Rows[i]["ACC_CUMUL_AMOUNTC"]);
                                                                                                                                                                            // The flagged range net goes to the side it falls
                                                                                                                                                                            // on. A credit balance of 130 and a flagged range of
                                                                                                                                                                            // 20 debit and 70 credit becomes 180. This adds to
                                                                                                                                                                            // one side even without DoubleBalance.
                                                                                                                                                                            if (METHOD_TOTALAMOUNTD > 0)
                                                                                                                                                                            {
                                                                                                                                                                                dtSubAccounts.Rows[i]["ACC_BALANCEAMOUNTD"] = Convert.ToDouble(dtSubAccounts.Rows[i]["ACC_BALANCEAMOUNTD"]) + METHOD_TOTALAMOUNTD;
                                                                                                                                                                            }
                                                                                                                                                                            else
                                                                                                                                                                            {
                                                                                                                                                                                dtSubAccounts.Rows[i]["ACC_BALANCEAMOUNTC"] = Convert.ToDouble(dtSubAccounts.Rows[i]["ACC_BALANCEAMOUNTC"]) + Math.Abs(METHOD_TOTALAMOUNTD);
                                                                                                                                                                            }
                                                                                                                                                                            if (ReportFilters.PrintQuantity)
                                                                                                                                                                            {
                                                                                                                                                                                // Quantity totals grow by the flagged month
                                                                                                                                                                                // quantities.
                                                                                                                                                                                dtSubAccounts.Rows[i]["ACC_TOTALQUANTITYD"] = Convert.ToDouble(dtSubAccounts.Rows[i]["ACC_TOTALQUANTITYD"]) + Convert.ToDouble(filteredrow["ACC_MONTHLYQUANTITYD"]);
                                                                                                                                                                                dtSubAccounts.Rows[i]["ACC_TOTALQUANTITYC"] = Convert.ToDouble(dtSubAccounts.Rows[i]["ACC_TOTALQUANTITYC"]) + Convert.ToDouble(filteredrow["ACC_MONTHLYQUANTITYC"]);
                                                                                                                                                                                METHOD_TOTALQUANTITYD = Convert.ToDouble(filteredrow["ACC_QUANTITYD"]) - Convert.ToDouble(filteredrow["ACC_QUANTITYC"]);
                                                                                                                                                                                METHOD_TOTALQUANTITYC = Convert.ToDouble(dtSubAccounts.Rows[i]["ACC_TOTALQUANTITYD"]) - Convert.ToDouble(dtSubAccounts.Rows[i]["ACC_TOTALQUANTITYC"]);
                                                                                                                                                                                // The flagged range quantity net goes to the debit
                                                                                                                                                                                // or credit quantity balance by sign.
                                                                                                                                                                                if (METHOD_TOTALQUANTITYD > 0)
                                                                                                                                                                                {
                                                                                                                                                                                    dtSubAccounts.Rows[i]["ACC_BALANCEQUANTITYD"] = Convert.ToDouble(dtSubAccounts.Rows[i]["ACC_BALANCEQUANTITYD"]) + METHOD_TOTALQUANTITYD;
                                                                                                                                                                                }
                                                                                                                                                                                else
                                                                                                                                                                                {
                                                                                                                                                                                    dtSubAccounts.Rows[i]["ACC_BALANCEQUANTITYC"] = Convert.ToDouble(dtSubAccounts.Rows[i]["ACC_BALANCEQUANTITYC"]) + Math.Abs(METHOD_TOTALQUANTITYD);
                                                                                                                                                                                }
                                                                                                                                                                            }
                                                                                                                                                                        }
                                                                                                                                                                    }
                                                                                                                                                                }
                                                                                                                                                            }
                                                                                                                                                        }

                                                                                                                                                    }

                                                                                                                                                    // Returns dtSubAccounts. dt, dtDouble and dtJOINMain
                                                                                                                                                    // served only as inputs to it.
                                                                                                                                                    return dtSubAccounts;
                                                                                                                                                }
                                                                                                                                            }
                                                                                                                                        }
                                                                                                                                    }
                                                                                                                                }
                                                                                                                            }
                                                                                                                        }
                                                                                                                    }
                                                                                                                }
                                                                                                            }
                                                                                                        }
                                                                                                    }
                                                                                                }
                                                                                            }
                                                                                        }
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        #endregion
    }
    
}
