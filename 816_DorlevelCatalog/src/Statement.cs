/*
 * Exposes string keys as a tree of nested static properties under Catalogs, three levels deep:
 * BLL, Report and DM at the top, then packages such as Core or Common, then modules such as
 * Inventory or CRM. Every getter here passes one fixed key literal to Catalogs.GetString and
 * returns the result unchanged. None of these classes holds a field, cache or other state, so
 * properties can be read in any order and nothing runs until one is read. Callers reach an entry
 * through its full nesting path. That matters because the same class and property names recur in
 * different branches of the tree.
 */
namespace Dorlevel.Catalog
{
    public partial class Catalogs
    {
        public partial class BLL : FunctionCatalog
        {
            public partial class Core : PackageCatalog
            {
                public partial class Statement : ModuleCatalog
                {
                    /// <summary>
                    /// Statement is partial, so other files may add entries to it. Both keys here
                    /// end in the $RC_STATEMENT_DM segment, while the Budget entries and CORE_LOGIN
                    /// in the same Core package end in $RCB. The ending is part of the literal sent
                    /// to GetString, so copying a key from a neighbouring module without changing
                    /// its ending produces a different lookup.
                    /// </summary>
                    public static string STATEMENT_BLL
                    {
                        get { return Catalogs.GetString("$NBLL.Core.Statement.StatementBLL$RC_STATEMENT_DM"); }
                    }
                    /// <summary>
                    /// This getter behaves the same as the expanded form above: each read calls
                    /// GetString again, and nothing is stored in between. Property names in this
                    /// class mix casing styles, with StatementProcessor next to STATEMENT_BLL, so
                    /// callers must use each name exactly as declared.
                    /// </summary>
                    public static string StatementProcessor { get { return Catalogs.GetString("$NBLL.Core.Statement.StatementProcessor$RC_STATEMENT_DM"); } }
                }

                /// <summary>
                /// Design is not partial, so the single entry below is its whole content. No other
                /// file can add members to it without first marking this declaration partial.
                /// </summary>
                public class Design : ModuleCatalog
                {
                    /// <summary>
                    /// Because the getter stores nothing, a caller that needs this value many times
                    /// can keep it in a local. Reading the property again repeats the GetString
                    /// call each time.
                    /// </summary>
                    public static string DESIGN_PROCESSOR
                    {
                        get { return Catalogs.GetString("$NBLL.Core.Design.DesignProcessor$RC_DESIGN_DM"); }
                    }
                }

                /// <summary>
                /// MRP is not partial either, so DESIGN_PROCESSOR and MRP_PROCESSAJM_BLL are the
                /// only entries of their modules. Each of these modules ends its key in its own
                /// $RC_..._DM segment.
                /// </summary>
                public class MRP : ModuleCatalog
                {
                    /// <summary>
                    /// The returned text depends only on the literal below and on what
                    /// Catalogs.GetString does with it. The property name plays no part in the
                    /// lookup, so renaming this property leaves the lookup unchanged. Editing the
                    /// literal changes which entry is read.
                    /// </summary>
                    public static string MRP_PROCESSAJM_BLL
                    {
                        get
                        {
                            return Catalogs.GetString("$NBLL.Core.MRP.MRPAJMManagerBLL$RC_MRP_DM");
                        }
                    }

                }

                public partial class Budget : ModuleCatalog
                {
                    /// <summary>
                    /// This Budget is partial and is a different type from Report.Core.Budget
                    /// further down. The two share only a simple name, and callers tell them apart
                    /// by the BLL or Report branch in the path. All three of its keys end in $RCB.
                    /// </summary>
                    public static string BUDGET_SCRIPTVALIDATOR
                    {
                        get { return Catalogs.GetString("$NBLL.Core.Budget.BudgetScriptValidator$RCB"); }
                    }
                    /// <summary>
                    /// The two single-line getters below work like the expanded
                    /// BUDGET_SCRIPTVALIDATOR above. Each one is a static property, not a const, so
                    /// none can serve as a switch case label or an attribute argument. A caller
                    /// needing such a value must read it at run time.
                    /// </summary>
                    public static string BUDGET_REPORT_AJMMANAGER { get { return Catalogs.GetString("$NBLL.Core.Budget.BudgetReportAJMManager$RCB"); } }
                    public static string BUDGET_REV_CLOSE_AJMMANAGER { get { return Catalogs.GetString("$NBLL.Core.Budget.BudgetRevisionClosingAJMManager$RCB"); } }
                }

                /// <summary>
                /// CORE_LOGIN is declared directly on Core rather than inside a module class. Its
                /// path is therefore Catalogs.BLL.Core.CORE_LOGIN, one level shorter than the
                /// module entries above. It is the only member shown at this level of BLL.Core.
                /// </summary>
                public static string CORE_LOGIN
                {
                    get { return Catalogs.GetString("$NBLL.Core.Login.CoreLoginBLL$RCB"); }
                }
            }

            /// <summary>
            /// Common is not partial, so all of its entries are in this block. Unlike BLL.Core, it
            /// has no module classes: every entry sits directly at the package level, as in ROP
            /// below.
            /// </summary>
            public class Common : PackageCatalog
            {
                public static string REPORT_NRP_FILE_READER_BLL
                {
                    // Keys in this class come in two shapes: the namespace-qualified type name
                    // used here, and the $NBLL form used by NVS_LOGIN and DORLEVEL_REGEDIT_BLL.
                    // Only the literal text is passed to Catalogs.GetString, so rewriting an entry
                    // from one shape into the other changes the key being looked up.
                    get { return Catalogs.GetString("Dorlevel.BLL.Common.ReportNRPFileReaderBLL$RCB"); }
                }

                /// <summary>
                /// The two neighbouring report entries both use the namespace-qualified key shape.
                /// Each returns whatever GetString yields for its own literal, independently of the
                /// other.
                /// </summary>
                public static string REPORTMODULE_BLL
                {
                    get { return Catalogs.GetString("Dorlevel.BLL.Common.ReportModuleBLL$RCB"); }
                }

                public static string PROGRAM_INFORMATION
                {
                    get { return Catalogs.GetString("Dorlevel.BLL.Common.ProgramInformationBLL$RCB"); }
                }

                /// <summary>
                /// The property name USER_MENU is shorter than the type-like name in its key.
                /// Callers depend on the property name, while the lookup depends only on the
                /// literal. Either can change without the other, as long as both sides are kept in
                /// step on purpose.
                /// </summary>
                public static string USER_MENU
                {
                    get { return Catalogs.GetString("Dorlevel.BLL.Common.UserMenuItemsBLL$RCB"); }
                }

                /// <summary>
                /// This key starts with $NBLL instead of the namespace-qualified text used by the
                /// entries around it. Under the note at the top of this class, moving it to the
                /// other shape would look up a different key.
                /// </summary>
                public static string NVS_LOGIN
                {
                    get { return Catalogs.GetString("$NBLL.Common.NVSLoginBLL$RCB"); }
                }

                /// <summary>
                /// BASENTFPOOL follows the same namespace-qualified shape as REPORTMODULE_BLL and
                /// PROGRAM_INFORMATION. Only its literal differs.
                /// </summary>
                public static string BASENTFPOOL
                {
                    get { return Catalogs.GetString("Dorlevel.BLL.Common.BaseNTFPoolBLL$RCB"); }
                }
                /// <summary>
                /// This key has a shape beyond the two named in the note above. It starts with
                /// $CBLL and runs straight into the namespace-qualified name with no separator.
                /// Like every other literal here it is passed whole, so it must be kept character
                /// for character.
                /// </summary>
                public static string HOMEPAGE_SELECTION
                {
                    get { return Catalogs.GetString("$CBLLDorlevel.BLL.Common.HomepageSelectionBLL$RCB"); }
                }
                /// <summary>
                /// IMPORT_EXPORT_BLL and EXCELREPORT_BLL end in $RCB, as do most entries in this
                /// class. The exceptions are the last two entries, each with its own ending.
                /// </summary>
                public static string IMPORT_EXPORT_BLL
                {
                    get { return Catalogs.GetString("Dorlevel.BLL.Common.ImportExportBLL$RCB"); }
                }
                public static string EXCELREPORT_BLL
                {
                    get { return Catalogs.GetString("Dorlevel.BLL.Common.ExcelReportBLL$RCB"); }
                }
                /// <summary>
                /// The key ends in $RC_COM_DM, not the $RCB used by most of Common. The segment
                /// after the last $ is part of the lookup text like the rest of the key.
                /// </summary>
                public static string DORLEVEL_REGEDIT_BLL
                {
                    get { return Catalogs.GetString("$NBLL.Common.DorlevelRegEditBLL$RC_COM_DM"); }
                }
                /// <summary>
                /// The segment after the last $ in this key matches no other key in Common. Like
                /// every segment, it is sent to GetString as written.
                /// </summary>
                public static string CUSTOMFORM_BLL
                {
                    get { return Catalogs.GetString("$NBLL.Common.CustomFormBLL$xxBLLSYS"); }
                }
            }

            /// <summary>
            /// ROP holds a single entry at package level with no module class. ObjectPersistencyBLL
            /// uses Pascal casing, unlike the upper-case names used elsewhere in BLL.
            /// </summary>
            public class ROP : PackageCatalog
            {
                /// <summary>
                /// As in the other BLL packages, the key starts with $NBLL followed by a dotted
                /// path, here ROP.ObjectPersistencyBLL.
                /// </summary>
                public static string ObjectPersistencyBLL
                {
                    get { return Catalogs.GetString("$NBLL.ROP.ObjectPersistencyBLL$RCB"); }
                }
            }

            /// <summary>
            /// HR, NDI and FixAsset declare no members of their own. None of them is partial, so no
            /// other file can add to them, and anything reachable through them comes from
            /// PackageCatalog. Report declares classes with the same three names, which are
            /// separate types.
            /// </summary>
            public class HR : PackageCatalog
            {
            }

            /// <summary>
            /// NDI is empty here, like its namesake under Report. Adding an entry means adding a
            /// static property to this block directly.
            /// </summary>
            public class NDI : PackageCatalog
            {
            }

            /// <summary>
            /// FixAsset is empty in both the BLL and Report branches.
            /// </summary>
            public class FixAsset : PackageCatalog
            {
            }
        }

        /// <summary>
        /// Report is not partial, so every report key in the program that sits under Report is in
        /// this block. Each literal starts with $RCRPT and ends with $DRPT, with a dotted path in
        /// between. The nesting of these classes does not build that path; each key is written out
        /// in full.
        /// </summary>
        public class Report : FunctionCatalog
        {
            public class Core : PackageCatalog
            {
                public class ReportModule : ModuleCatalog
                {
                    #region Customized Report

                    /// <summary>
                    /// The key's path reads Common.ReportModule even though this class is nested
                    /// under Report.Core. The lookup follows the literal, so moving or renaming
                    /// ReportModule does not change what this property returns.
                    /// </summary>
                    public static string CUSTOMIZED_REPORT
                    {
                        get { return Catalogs.GetString("$RCRPTCommon.ReportModule.RMCustomReport$DRPT"); }
                    }

                    #endregion
                }

                /// <summary>
                /// This Inventory is a different type from DM.Core.Inventory at the end of the
                /// file. Its twelve entries all point to report keys under Core.Inventory, while
                /// the DM module uses $NDM keys.
                /// </summary>
                public class Inventory: ModuleCatalog
                {
                    #region Inventory
                    
                    /// <summary>
                    /// The transaction list, monthly summary and summary entries here are three
                    /// separate keys. They are not variants of one key chosen by a parameter,
                    /// because every getter takes no input.
                    /// </summary>
                    public static string INVENTORY_TRANSACTION_LIST
                    {
                        get { return Catalogs.GetString("$RCRPTCore.Inventory.InventoryTransactionListReport$DRPT"); }
                    }
                    public static string INVENTORY_TRANSACTION_MONTHLY_SUMMARY
                    {
                        get { return Catalogs.GetString("$RCRPTCore.Inventory.InventoryTransactionMonthlySummaryReport$DRPT"); }
                    }
                    public static string INVENTORY_FREE_COST_WAREHOUSE_REPORT
                    {
                        // FREE_COST and LAST_PRICE warehouse entries name their reports without
                        // the Inventory prefix that most other keys in this module carry. The
                        // literal is the only thing that matters for the lookup.
                        get { return Catalogs.GetString("$RCRPTCore.Inventory.FreeCostWarehouseReport$DRPT"); }
                    }
                    public static string INVENTORY_LAST_PRICE_WAREHOUSE_REPORT
                    {
                        get { return Catalogs.GetString("$RCRPTCore.Inventory.LastPriceWarehouseReport$DRPT"); }
                    }
                    public static string INVENTORY_TRANSACTION_SUMMARY
                    {
                        get { return Catalogs.GetString("$RCRPTCore.Inventory.InventoryTransactionSummaryReport$DRPT"); }
                    }
                    
                    /// <summary>
                    /// INVENTORY_GENERAL_SUMMARY and INVENTORY_DATE_INTERVAL_SUMMARY sit apart from
                    /// INVENTORY_TRANSACTION_SUMMARY above, each with its own literal.
                    /// </summary>
                    public static string INVENTORY_GENERAL_SUMMARY
                    {
                        get { return Catalogs.GetString("$RCRPTCore.Inventory.InventoryGeneralSummaryReport$DRPT"); }
                    }
                    public static string INVENTORY_PRICE_LIST
                    {
                        get { return Catalogs.GetString("$RCRPTCore.Inventory.InventoryPriceListReport$DRPT"); }
                    }
                    public static string INVENTORY_DATE_INTERVAL_SUMMARY
                    {
                        get { return Catalogs.GetString("$RCRPTCore.Inventory.InventoryDateIntervalSummaryReport$DRPT"); }
                    }
                    public static string INVENTORY_UNSOLD_ITEMS_LIST
                    {
                        get { return Catalogs.GetString("$RCRPTCore.Inventory.UnsoldItemsListReport$DRPT"); }
                    }
                    /// <summary>
                    /// The LIFO and FIFO keys differ only in word order inside the literal.
                    /// Swapping the two literals would still give well-formed keys, but each
                    /// property would then return the other report's entry.
                    /// </summary>
                    public static string INVENTORY_LAST_IN_FIRST_OUT
                    {
                        get { return Catalogs.GetString("$RCRPTCore.Inventory.InventoryLastInFirstOutReport$DRPT"); }
                    }
                    public static string INVENTORY_FIRST_IN_FIRST_OUT
                    {
                        get { return Catalogs.GetString("$RCRPTCore.Inventory.InventoryFirstInFirstOutReport$DRPT"); }
                    }
                    public static string INVENTORY_PROFITABILITY_REPORT
                    {
                        get { return Catalogs.GetString("$RCRPTCore.Inventory.InventoryProfitabilityReport$DRPT"); }
                    }

                    #endregion Inventory
                }

                /// <summary>
                /// Customer keys all sit under the Core.Customer path. Property names use the
                /// CUSTOMER_ prefix only from CUSTOMER_TRANSACTION_LIST onward.
                /// </summary>
                public class Customer: ModuleCatalog
                {
                    #region Customer

                    public static string DEBIT_CREDIT_AGING_LIST
                    {
                        get { return Catalogs.GetString("$RCRPTCore.Customer.DebitCreditAgingListReport$DRPT"); }
                    }

                    /// <summary>
                    /// The property name says DEBIT_CREDIT_SUMMARY_LIST, but the key asks for
                    /// DebitCreditAgingSummaryReport. The key is what GetString receives, so the
                    /// name alone does not show which report is returned.
                    /// </summary>
                    public static string DEBIT_CREDIT_SUMMARY_LIST
                    {
                        get { return Catalogs.GetString("$RCRPTCore.Customer.DebitCreditAgingSummaryReport$DRPT"); }
                    }

                    /// <summary>
                    /// The three DATE_INTERVAL entries carry no module prefix in their property
                    /// names. They are reached as Catalogs.Report.Core.Customer.DATE_INTERVAL_...,
                    /// so the enclosing class provides the context.
                    /// </summary>
                    public static string DATE_INTERVAL_SUMMARY_REPORT
                    {
                        get { return Catalogs.GetString("$RCRPTCore.Customer.DateIntervalSummaryReport$DRPT"); }
                    }
                    public static string DATE_INTERVAL_AGING_LIST
                    {
                        get { return Catalogs.GetString("$RCRPTCore.Customer.DateIntervalAgingListReport$DRPT"); }
                    }

                    public static string DATE_INTERVAL_AGING_SUMMARY
                    {
                        get { return Catalogs.GetString("$RCRPTCore.Customer.DateIntervalAgingSummaryReport$DRPT"); }
                    }

                    public static string CUSTOMER_TRANSACTION_LIST
                    {
                        get { return Catalogs.GetString("$RCRPTCore.Customer.CustomerTransactionListReport$DRPT"); }
                    }

                    public static string CUSTOMER_TRANSACTION_SUMMARY
                    {
                        get { return Catalogs.GetString("$RCRPTCore.Customer.CustomerTransactionSummaryReport$DRPT"); }
                    }

                    public static string CUSTOMER_TRANSACTION_MONTHLY_SUMMARY
                    {
                        get { return Catalogs.GetString("$RCRPTCore.Customer.CustomerTransactionMonthlySummaryReport$DRPT"); }
                    }

                    /// <summary>
                    /// CUSTOMER_DEBIT_CREDIT_BALANCE_LIST maps to DebitCreditBalanceListReport, a
                    /// key distinct from the aging list and aging summary keys at the top of this
                    /// module.
                    /// </summary>
                    public static string CUSTOMER_DEBIT_CREDIT_BALANCE_LIST
                    {
                        get { return Catalogs.GetString("$RCRPTCore.Customer.DebitCreditBalanceListReport$DRPT"); }
                    }

                    /// <summary>
                    /// The compound-interest and invoice-based-interest entries are separate keys.
                    /// Each read returns only its own entry.
                    /// </summary>
                    public static string CUSTOMER_COMPOUND_INTEREST_LIST
                    {
                        get { return Catalogs.GetString("$RCRPTCore.Customer.CompoundInterestListReport$DRPT"); }
                    }

                    public static string CUSTOMER_INVOICE_BASED_INTEREST_LIST
                    {
                        get { return Catalogs.GetString("$RCRPTCore.Customer.InvoiceBasedInterestListReport$DRPT"); }
                    }

                    #endregion Customer
                }

                /// <summary>
                /// Report.Core.Budget shares its simple name with BLL.Core.Budget, but it is not
                /// partial and holds only the four entries below.
                /// </summary>
                public class Budget: ModuleCatalog
                {
                    #region Budget

                    /// <summary>
                    /// BUDGET_COMPONENT_LIST reads the key BudgetReport. The word Component appears
                    /// only in the property name.
                    /// </summary>
                    public static string BUDGET_COMPONENT_LIST
                    {
                        get { return Catalogs.GetString("$RCRPTCore.Budget.BudgetReport$DRPT"); }
                    }
                    /// <summary>
                    /// This key names IncomeStatementReport without the Budget prefix that the
                    /// balance sheet and cash flow keys below carry.
                    /// </summary>
                    public static string BUDGET_INCOME_STATEMENT
                    {
                        get { return Catalogs.GetString("$RCRPTCore.Budget.IncomeStatementReport$DRPT"); }
                    }
                    public static string BUDGET_BALANCE_SHEET
                    {
                        get { return Catalogs.GetString("$RCRPTCore.Budget.BudgetBalanceSheetReport$DRPT"); }
                    }
                    public static string BUDGET_CASH_FLOW
                    {
                        get { return Catalogs.GetString("$RCRPTCore.Budget.BudgetCashFlowReport$DRPT"); }
                    }

                    #endregion Budget
                }

                /// <summary>
                /// CRM holds the most entries in this file. They cover marketing and sales
                /// activity, complaints, surveys and leads, and all share the Core.CRM path and the
                /// $DRPT ending.
                /// </summary>
                public class CRM: ModuleCatalog
                {
                    #region CRM

                    public static string MARKETING_ACTIVITY_LIST
                    {
                        get { return Catalogs.GetString("$RCRPTCore.CRM.MarketingActReport$DRPT"); }
                    }
                    public static string SALES_ACTIVITY_LIST
                    {
                        get { return Catalogs.GetString("$RCRPTCore.CRM.SalesActReport$DRPT"); }
                    }
                    public static string SALES_LIST
                    {
                        get { return Catalogs.GetString("$RCRPTCore.CRM.SalesReport$DRPT"); }
                    }
                    public static string SALES_FORECAST_LIST
                    {
                        get { return Catalogs.GetString("$RCRPTCore.CRM.SalesForecastReport$DRPT"); }
                    }
                    public static string PERFORMANCE_LIST
                    {
                        get { return Catalogs.GetString("$RCRPTCore.CRM.PerformanceReport$DRPT"); }
                    }
                    public static string COMPLAINT_LIST
                    {
                        get { return Catalogs.GetString("$RCRPTCore.CRM.ComplaintListReport$DRPT"); }
                    }
                    public static string COMPLAINT_DELEGATE_LIST
                    {
                        get { return Catalogs.GetString("$RCRPTCore.CRM.ComplaintDelegateReport$DRPT"); }
                    }
                    public static string COMPLAINT_ACTIVITY_LIST
                    {
                        get { return Catalogs.GetString("$RCRPTCore.CRM.ComplaintActivityReport$DRPT"); }
                    }
                    public static string CUST_REPRESENT_COMPLAINT_LIST
                    {
                        get { return Catalogs.GetString("$RCRPTCore.CRM.CustRepresentComplaintListReport$DRPT"); }
                    }
                    public static string SURVEY_LIST
                    {
                        get { return Catalogs.GetString("$RCRPTCore.CRM.SurveyListReport$DRPT"); }
                    }
                    public static string SURVEY_ANS_LIST
                    {
                        get { return Catalogs.GetString("$RCRPTCore.CRM.SurveyAnsListReport$DRPT"); }
                    }
                    public static string SURVEY_CONTENT_LIST
                    {
                        get { return Catalogs.GetString("$RCRPTCore.CRM.SurveyContentListReport$DRPT"); }
                    }
                    /// <summary>
                    /// The property keeps the X_BASED prefix and the key keeps XBased, matching
                    /// each other letter for letter apart from casing and underscores.
                    /// </summary>
                    public static string X_BASED_SURVEY_ANS_LIST
                    {
                        get { return Catalogs.GetString("$RCRPTCore.CRM.XBasedSurveyAnsListReport$DRPT"); }
                    }
                    /// <summary>
                    /// USER_BASED_SURVEY_ANS_LIST and CUST_BASED_SURVEY_ANS_LIST have matching INFO
                    /// entries further down, and each of those uses a different literal.
                    /// </summary>
                    public static string USER_BASED_SURVEY_ANS_LIST
                    {
                        get { return Catalogs.GetString("$RCRPTCore.CRM.UserBasedSurveyAnsListReport$DRPT"); }
                    }
                    public static string CUST_BASED_SURVEY_ANS_LIST
                    {
                        get { return Catalogs.GetString("$RCRPTCore.CRM.CustBasedSurveyAnsListReport$DRPT"); }
                    }
                    public static string SURVEY_CONTENT_CODE
                    {
                        get { return Catalogs.GetString("$RCRPTCore.CRM.SurveyContentCodeReport$DRPT"); }
                    }
                    public static string SURVEY_SELECTION_CODE
                    {
                        get { return Catalogs.GetString("$RCRPTCore.CRM.SurveySelectionCodeReport$DRPT"); }
                    }
                    public static string SURVEY_CONTENT_INFO
                    {
                        get { return Catalogs.GetString("$RCRPTCore.CRM.SurveyContentInfoReport$DRPT"); }
                    }
                    public static string SURVEY_LIST_INFO
                    {
                        get { return Catalogs.GetString("$RCRPTCore.CRM.SurveyListInfoReport$DRPT"); }
                    }
                    public static string SURVEY_ANS_LIST_INFO
                    {
                        get { return Catalogs.GetString("$RCRPTCore.CRM.SurveyAnsListInfoReport$DRPT"); }
                    }
                    public static string USER_BASED_SURVEY_INFO
                    {
                        get { return Catalogs.GetString("$RCRPTCore.CRM.UserBasedSurveyInfoReport$DRPT"); }
                    }
                    /// <summary>
                    /// The property name says USER_BASED, but the key asks for
                    /// TypeBasedSurveyAnsInfoReport. This entry and USER_BASED_SURVEY_INFO above
                    /// therefore point to differently named keys.
                    /// </summary>
                    public static string USER_BASED_SURVEY_ANS_INFO
                    {
                        get { return Catalogs.GetString("$RCRPTCore.CRM.TypeBasedSurveyAnsInfoReport$DRPT"); }
                    }
                    public static string CUST_BASED_SURVEY_INFO
                    {
                        get { return Catalogs.GetString("$RCRPTCore.CRM.CustBasedSurveyInfoReport$DRPT"); }
                    }
                    public static string SURVEY_ANS_EVALUATION_LIST
                    {
                        get { return Catalogs.GetString("$RCRPTCore.CRM.SurveyAnsEvaluationListReport$DRPT"); }
                    }
                    public static string LEAD_OPP_LIST
                    {
                        get { return Catalogs.GetString("$RCRPTCore.CRM.LeadOppListReport$DRPT"); }
                    }

                    #endregion CRM
                }

                /// <summary>
                /// B2B declares INV_MASTER, the same property name as DM.Core.Inventory.INV_MASTER.
                /// The two return the values for unrelated keys, so callers must keep the full
                /// path.
                /// </summary>
                public class B2B: ModuleCatalog
                {
                    #region B2B

                    public static string INV_MASTER
                    {
                        get { return Catalogs.GetString("$RCRPTCore.B2B.InventoryMasterReport$DRPT"); }
                    }

                    public static string CUST_MASTER
                    {
                        get { return Catalogs.GetString("$RCRPTCore.B2B.CustomerMasterReport$DRPT"); }
                    }

                    public static string CUST_TRANS
                    {
                        get { return Catalogs.GetString("$RCRPTCore.B2B.CustomerTransReport$DRPT"); }
                    }

                    public static string PURCH_SALE
                    {
                        get { return Catalogs.GetString("$RCRPTCore.B2B.PurchaseSaleReport$DRPT"); }
                    }

                    public static string CHECK_PNOTE
                    {
                        get { return Catalogs.GetString("$RCRPTCore.B2B.CheckPromissoryNoteReport$DRPT"); }
                    }

                    public static string DELIVERY_DETAILED_ORDER_SUMMARY
                    {
                        get { return Catalogs.GetString("$RCRPTCore.B2B.DeliveryDetailedOrderSummaryReport$DRPT"); }
                    }
                    /// <summary>
                    /// ORDER_DETAILED_OR_SUMMARY maps to the plain OrderReport key.
                    /// DELIVERY_DETAILED_ORDER_SUMMARY above uses a separate, longer key.
                    /// </summary>
                    public static string ORDER_DETAILED_OR_SUMMARY
                    {
                        get { return Catalogs.GetString("$RCRPTCore.B2B.OrderReport$DRPT"); }
                    }
                    /// <summary>
                    /// The four GRAPHIC entries in this module are independent keys. CHECK_PNOTE
                    /// and CHECK_PNOTE_GRAPHIC do not share a lookup.
                    /// </summary>
                    public static string CHECK_PNOTE_GRAPHIC
                    {
                        get { return Catalogs.GetString("$RCRPTCore.B2B.CheckPromissoryNoteGraphicReport$DRPT"); }
                    }
                    public static string PRODUCT_SALES_GRAPHIC
                    {
                        get { return Catalogs.GetString("$RCRPTCore.B2B.ProductSalesGraphicReport$DRPT"); }
                    }
                    public static string OPEN_ACCOUNT_GRAPHIC
                    {
                        get { return Catalogs.GetString("$RCRPTCore.B2B.OpenAccountGraphicReport$DRPT"); }
                    }
                    public static string CURR_ACCOUNT_SALES_GRAPHIC
                    {
                        get { return Catalogs.GetString("$RCRPTCore.B2B.CurrAccountSalesGraphicReport$DRPT"); }
                    }
                    #endregion B2B
                }

                /// <summary>
                /// RQ, Invoice and Cash are small modules. RQ and Invoice hold one entry each, and
                /// Cash holds two, each following the same
                /// $RCRPTCore.&lt;module&gt;.&lt;name&gt;$DRPT pattern.
                /// </summary>
                public class RQ: ModuleCatalog
                {
                    #region RQ

                    public static string REQUISITION_INQUIRY_SUMMARY
                    {
                        get { return Catalogs.GetString("$RCRPTCore.RQ.RequisitionInquirySummaryReport$DRPT"); }
                    }

                    #endregion RQ
                }

                public class Invoice: ModuleCatalog
                {
                    #region Invoice

                    /// <summary>
                    /// INVOICE_WAYBILL_SUMMARY is the only entry in Invoice. It can be read through
                    /// Catalogs.Report.Core.Invoice with no other setup.
                    /// </summary>
                    public static string INVOICE_WAYBILL_SUMMARY
                    {
                        get { return Catalogs.GetString("$RCRPTCore.Invoice.InvoiceWaybillSummaryReport$DRPT"); }
                    }

                    #endregion Invoice
                }
                public class Cash: ModuleCatalog
                {
                    #region Cash

                    /// <summary>
                    /// The Cash entries follow the same single-literal getter form as the rest of
                    /// Report.
                    /// </summary>
                    public static string CASH_FINAL_STATE_LIST
                    {
                        get { return Catalogs.GetString("$RCRPTCore.Cash.CashFinalStateListReport$DRPT"); }
                    }

                    public static string CASH_BOOKPRINT
                    {
                        get { return Catalogs.GetString("$RCRPTCore.Cash.CashBookPrintReport$DRPT"); }
                    }

                    #endregion Cash
                }
                /// <summary>
                /// Accounting holds eight entries, all under the Core.Accounting path.
                /// </summary>
                public class Accounting: ModuleCatalog
                {
                    #region Accounting

                    public static string CHART_OF_ACCOUNTS_LIST
                    {
                        get { return Catalogs.GetString("$RCRPTCore.Accounting.ChartOfAccountsListReport$DRPT"); }
                    }

                    public static string JOURNAL_VOUCHER
                    {
                        get { return Catalogs.GetString("$RCRPTCore.Accounting.JournalVoucherReport$DRPT"); }
                    }

                    /// <summary>
                    /// CLASSIC_JOURNAL_VOUCHER and JOURNAL_VOUCHER are two distinct keys. Neither
                    /// getter chooses between them, so callers choose by which property they read.
                    /// </summary>
                    public static string CLASSIC_JOURNAL_VOUCHER
                    {
                        get { return Catalogs.GetString("$RCRPTCore.Accounting.ClassicJournalVoucherReport$DRPT"); }
                    }

                    public static string TRIAL_BALANCE
                    {
                        get { return Catalogs.GetString("$RCRPTCore.Accounting.TrialBalanceReport$DRPT"); }
                    }

                    public static string MONTHLY_SUMMARY
                    {
                        get { return Catalogs.GetString("$RCRPTCore.Accounting.MonthlySummaryReport$DRPT"); }
                    }

                    public static string SUBSIDIARY_LEDGER
                    {
                        get { return Catalogs.GetString("$RCRPTCore.Accounting.SubsidiaryLedgerReport$DRPT"); }
                    }

                    public static string GENERAL_LEDGER
                    {
                        get { return Catalogs.GetString("$RCRPTCore.Accounting.GeneralLedgerReport$DRPT"); }
                    }

                    public static string LEGAL_JOURNAL
                    {
                        get { return Catalogs.GetString("$RCRPTCore.Accounting.LegalJournalReport$DRPT"); }
                    }

                    #endregion Accounting
                }

                /// <summary>
                /// The property prefix selects the third segment of the key path: COMPCHECK maps to
                /// CompanyCheck, CUSTCHECK to CustomerCheck, COMPPNOTES to CompanyPNotes and
                /// CUSTPNOTES to CustomerPNotes. For example, CUSTCHECK_LIST_BOUNCED reads
                /// CheckPromissoryNotes.CustomerCheck.CheckListBouncedReport.
                /// </summary>
                public class CheckPromissoryNotes: ModuleCatalog
                {
                    #region Çek Portföyü

                    public static string COMPCHECK_DETAIL_CHECK_LIST
                    {
                        get { return Catalogs.GetString("$RCRPTCore.CheckPromissoryNotes.CompanyCheck.DetailCheckListReport$DRPT"); }
                    }

                    public static string COMPCHECK_LIST_ISSUEDTO
                    {
                        get { return Catalogs.GetString("$RCRPTCore.CheckPromissoryNotes.CompanyCheck.CheckListIssuedToReport$DRPT"); }
                    }

                    public static string COMPCHECK_LIST_ISSUEDSLIP
                    {
                        get { return Catalogs.GetString("$RCRPTCore.CheckPromissoryNotes.CompanyCheck.CheckListIssuedSlipReport$DRPT"); }
                    }

                    /// <summary>
                    /// The customer check entries run in parallel with the customer promissory-note
                    /// entries further down. The check list has a BOUNCED entry where the note list
                    /// has PROTESTED.
                    /// </summary>
                    public static string CUSTCHECK_DETAIL_CHECK_LIST
                    {
                        get { return Catalogs.GetString("$RCRPTCore.CheckPromissoryNotes.CustomerCheck.DetailCheckListReport$DRPT"); }
                    }

                    public static string CUSTCHECK_LIST_IN_PORTFOLIO
                    {
                        get { return Catalogs.GetString("$RCRPTCore.CheckPromissoryNotes.CustomerCheck.CheckListInPortfolioReport$DRPT"); }
                    }

                    public static string CUSTCHECK_LIST_AT_COLLECTION
                    {
                        get { return Catalogs.GetString("$RCRPTCore.CheckPromissoryNotes.CustomerCheck.CheckListAtCollectionReport$DRPT"); }
                    }

                    public static string CUSTCHECK_PAYMENT_CONTROL_LIST
                    {
                        get { return Catalogs.GetString("$RCRPTCore.CheckPromissoryNotes.CustomerCheck.CheckPaymentControlListReport$DRPT"); }
                    }

                    public static string CUSTCHECK_LIST_ISSUEDTO
                    {
                        get { return Catalogs.GetString("$RCRPTCore.CheckPromissoryNotes.CustomerCheck.CheckListIssuedToReport$DRPT"); }
                    }

                    public static string CUSTCHECK_LIST_ACTUALDEBTOR
                    {
                        get { return Catalogs.GetString("$RCRPTCore.CheckPromissoryNotes.CustomerCheck.CheckListActualDebtorReport$DRPT"); }
                    }

                    public static string CUSTCHECK_LIST_BOUNCED
                    {
                        get { return Catalogs.GetString("$RCRPTCore.CheckPromissoryNotes.CustomerCheck.CheckListBouncedReport$DRPT"); }
                    }

                    public static string CUSTCHECK_LIST_RECEIVEDFROM
                    {
                        get { return Catalogs.GetString("$RCRPTCore.CheckPromissoryNotes.CustomerCheck.CheckListReceivedFromReport$DRPT"); }
                    }

                    public static string CUSTCHECK_LIST_ISSUEDSLIP
                    {
                        get { return Catalogs.GetString("$RCRPTCore.CheckPromissoryNotes.CustomerCheck.CheckListIssuedSlipReport$DRPT"); }
                    }

                    public static string CUSTCHECK_LIST_RECEIVEDSLIP
                    {
                        get { return Catalogs.GetString("$RCRPTCore.CheckPromissoryNotes.CustomerCheck.CheckListReceivedSlipReport$DRPT"); }
                    }

                    /// <summary>
                    /// The two LEGAL entries for checks are declared after the customer lists, not
                    /// next to their CompanyCheck and CustomerCheck groups. Declaration order has
                    /// no effect on lookups.
                    /// </summary>
                    public static string COMPCHECK_LEGAL_CHECK_LIST
                    {
                        get { return Catalogs.GetString("$RCRPTCore.CheckPromissoryNotes.CompanyCheck.LegalCheckListReport$DRPT"); }
                    }

                    public static string CUSTCHECK_LEGAL_CHECK_LIST
                    {
                        get { return Catalogs.GetString("$RCRPTCore.CheckPromissoryNotes.CustomerCheck.LegalCheckListReport$DRPT"); }
                    }

                    public static string COMPPNOTES_DETAIL_PNOTES_LIST
                    {
                        get { return Catalogs.GetString("$RCRPTCore.CheckPromissoryNotes.CompanyPNotes.DetailPNotesListReport$DRPT"); }
                    }

                    public static string COMPPNOTES_LIST_ISSUEDTO
                    {
                        get { return Catalogs.GetString("$RCRPTCore.CheckPromissoryNotes.CompanyPNotes.PNotesListIssuedToReport$DRPT"); }
                    }

                    public static string COMPPNOTES_LIST_ISSUEDSLIP
                    {
                        get { return Catalogs.GetString("$RCRPTCore.CheckPromissoryNotes.CompanyPNotes.PNotesListIssuedSlipReport$DRPT"); }
                    }

                    public static string CUSTPNOTES_DETAIL_PNOTES_LIST
                    {
                        get { return Catalogs.GetString("$RCRPTCore.CheckPromissoryNotes.CustomerPNotes.DetailPNotesListReport$DRPT"); }
                    }

                    public static string CUSTPNOTES_LIST_IN_PORTFOLIO
                    {
                        get { return Catalogs.GetString("$RCRPTCore.CheckPromissoryNotes.CustomerPNotes.PNotesListInPortfolioReport$DRPT"); }
                    }

                    public static string CUSTPNOTES_LIST_AT_COLLECTION
                    {
                        get { return Catalogs.GetString("$RCRPTCore.CheckPromissoryNotes.CustomerPNotes.PNotesListAtCollectionReport$DRPT"); }
                    }

                    public static string CUSTPNOTES_PAYMENT_CONTROL_LIST
                    {
                        get { return Catalogs.GetString("$RCRPTCore.CheckPromissoryNotes.CustomerPNotes.PNotesPaymentControlListReport$DRPT"); }
                    }

                    public static string CUSTPNOTES_LIST_ISSUEDTO
                    {
                        get { return Catalogs.GetString("$RCRPTCore.CheckPromissoryNotes.CustomerPNotes.PNotesListIssuedToReport$DRPT"); }
                    }

                    public static string CUSTPNOTES_LIST_ACTUALDEBTOR
                    {
                        get { return Catalogs.GetString("$RCRPTCore.CheckPromissoryNotes.CustomerPNotes.PNotesListActualDebtorReport$DRPT"); }
                    }

                    /// <summary>
                    /// CUSTPNOTES_LIST_PROTESTED takes the place that CUSTCHECK_LIST_BOUNCED holds
                    /// among the check entries. It reads its own PNotesListProtestedReport key.
                    /// </summary>
                    public static string CUSTPNOTES_LIST_PROTESTED
                    {
                        get { return Catalogs.GetString("$RCRPTCore.CheckPromissoryNotes.CustomerPNotes.PNotesListProtestedReport$DRPT"); }
                    }

                    public static string CUSTPNOTES_LIST_RECEIVEDFROM
                    {
                        get { return Catalogs.GetString("$RCRPTCore.CheckPromissoryNotes.CustomerPNotes.PNotesListReceivedFromReport$DRPT"); }
                    }

                    public static string CUSTPNOTES_LIST_ISSUEDSLIP
                    {
                        get { return Catalogs.GetString("$RCRPTCore.CheckPromissoryNotes.CustomerPNotes.PNotesListIssuedSlipReport$DRPT"); }
                    }

                    public static string CUSTPNOTES_LIST_RECEIVEDSLIP
                    {
                        get { return Catalogs.GetString("$RCRPTCore.CheckPromissoryNotes.CustomerPNotes.PNotesListReceivedSlipReport$DRPT"); }
                    }

                    /// <summary>
                    /// As with checks, the LEGAL entries for promissory notes come last and map to
                    /// LegalPNotesListReport under the CompanyPNotes and CustomerPNotes paths.
                    /// </summary>
                    public static string COMPPNOTES_LEGAL_PNOTES_LIST
                    {
                        get { return Catalogs.GetString("$RCRPTCore.CheckPromissoryNotes.CompanyPNotes.LegalPNotesListReport$DRPT"); }
                    }

                    public static string CUSTPNOTES_LEGAL_PNOTES_LIST
                    {
                        get { return Catalogs.GetString("$RCRPTCore.CheckPromissoryNotes.CustomerPNotes.LegalPNotesListReport$DRPT"); }
                    }

                    #endregion Çek Portföyü
                }
            }

            /// <summary>
            /// Report.Common, Report.HR, Report.NDI and Report.FixAsset are empty and not partial.
            /// They share names with the BLL packages but are separate types.
            /// </summary>
            public class Common : PackageCatalog
            {
            }

            public class HR : PackageCatalog
            {
            }

            public class NDI : PackageCatalog
            {
            }

            public class FixAsset : PackageCatalog
            {
            }
        }

        public partial class DM : FunctionCatalog
        {
            public partial class Core : PackageCatalog
            {
                public partial class Inventory : ModuleCatalog
                {
                    #region Stok-Kod

                    /// <summary>
                    /// DM, its Core and this Inventory are all partial, so other files may add
                    /// entries at any of these levels. Every key here starts with $NDM. INV_CODE_1
                    /// through INV_CODE_5 differ only in the digit inside StokKod1DM through
                    /// StokKod5DM.
                    /// </summary>
                    public static string INV_CODE_1
                    {
                        get { return Catalogs.GetString("$NDM.Core.Inventory.StokKod1DM$RCB"); }
                    }

                    public static string INV_CODE_2
                    {
                        get { return Catalogs.GetString("$NDM.Core.Inventory.StokKod2DM$RCB"); }
                    }

                    public static string INV_CODE_3
                    {
                        get { return Catalogs.GetString("$NDM.Core.Inventory.StokKod3DM$RCB"); }
                    }

                    public static string INV_CODE_4
                    {
                        get { return Catalogs.GetString("$NDM.Core.Inventory.StokKod4DM$RCB"); }
                    }

                    public static string INV_CODE_5
                    {
                        get { return Catalogs.GetString("$NDM.Core.Inventory.StokKod5DM$RCB"); }
                    }

                    #endregion Stok-Kod

                    #region Stok Grubu

                    /// <summary>
                    /// INV_GRP_CODE and the entries down to INV_ITEMDESCRIPTION_DM still end in
                    /// $RCB, like the code entries above.
                    /// </summary>
                    public static string INV_GRP_CODE
                    {
                        get { return Catalogs.GetString("$NDM.Core.Inventory.StGrupDM$RCB"); }
                    }

                    #endregion Stok Grubu

                    #region Stok Temel İşlemleri

                    public static string INV_MASTER
                    {
                        get { return Catalogs.GetString("$NDM.Core.Inventory.STOKANADM$RCB"); }
                    }

                    /// <summary>
                    /// UI_INV_MASTER's key differs from INV_MASTER's only by the UI prefix in the
                    /// type segment, so the two are separate lookups.
                    /// </summary>
                    public static string UI_INV_MASTER
                    {
                        get { return Catalogs.GetString("$NDM.Core.Inventory.UISTOKANADM$RCB"); }
                    }

                    public static string INV_TRANS
                    {
                        get { return Catalogs.GetString("$NDM.Core.Inventory.StHarDM$RCB"); }
                    }

                    public static string INV_ALLDETAIL
                    {
                        get { return Catalogs.GetString("$NDM.Core.Inventory.STTUMDETAYDM$RCB"); }
                    }

                    public static string INV_PARAM
                    {
                        get { return Catalogs.GetString("$NDM.Core.Inventory.STOKPARAMDM$RCB"); }
                    }

                    public static string INV_ITEMDESCRIPTION_DM
                    {
                        get { return Catalogs.GetString("$NDM.Core.Inventory.SSatiracDM$RCB"); }
                    }

                    /// <summary>
                    /// From INVENTORY_EXTENDED to the end of the class, every key ends in
                    /// $RC_INVENTORY_DM instead of $RCB. A new entry has to copy the ending of the
                    /// group it belongs to.
                    /// </summary>
                    public static string INVENTORY_EXTENDED
                    {
                        get { return Catalogs.GetString("$NDM.Core.Inventory.StSabitExtendedDM$RC_INVENTORY_DM"); }
                    }
                    public static string INVENTORY_EXTENDED_GRID
                    {
                        get { return Catalogs.GetString("$NDM.Core.Inventory.StSabitExtendedGridDM$RC_INVENTORY_DM"); }
                    }

                    public static string ITEM_EDM
                    {
                        get { return Catalogs.GetString("$NDM.Core.Inventory.ItemEDM$RC_INVENTORY_DM"); }
                    }

                    public static string INV_ACC_DETAIL
                    {
                        get { return Catalogs.GetString("$NDM.Core.Inventory.StMuhDetayDM$RC_INVENTORY_DM"); }
                    }

                    public static string INV_DEPOT
                    {
                        get { return Catalogs.GetString("$NDM.Core.Inventory.StokDPDM$RC_INVENTORY_DM"); }
                    }

                    public static string INV_DEPO_VALIDATION
                    {
                        get { return Catalogs.GetString("$NDM.Core.Inventory.StokDPValidationDM$RC_INVENTORY_DM"); }
                    }

                    /// <summary>
                    /// INV_PRICE and INV_PRICEKOD read StokFiatDM and StokFiatKodDM. These are
                    /// separate keys even though the names share a stem.
                    /// </summary>
                    public static string INV_PRICE
                    {
                        get { return Catalogs.GetString("$NDM.Core.Inventory.StokFiatDM$RC_INVENTORY_DM"); }
                    }

                    public static string INV_PRICEKOD
                    {
                        get { return Catalogs.GetString("$NDM.Core.Inventory.StokFiatKodDM$RC_INVENTORY_DM"); }
                    }

                    public static string ESNSTMAS_DM
                    {
                        get { return Catalogs.GetString("$NDM.Core.Inventory.EsnStMasDM$RC_INVENTORY_DM"); }
                    }

                    public static string STOKPH
                    {
                        get { return Catalogs.GetString("$NDM.Core.Inventory.StokPHDM$RC_INVENTORY_DM"); }
                    }

                    public static string STBIRIM
                    {
                        get { return Catalogs.GetString("$NDM.Core.Inventory.StBirimDM$RC_INVENTORY_DM"); }
                    }

                    /// <summary>
                    /// STHAR_EKR is the last entry in this part of DM.Core.Inventory. It follows
                    /// the same single-literal getter form, with the $RC_INVENTORY_DM ending.
                    /// </summary>
                    public static string STHAR_EKR
                    {
                        get { return Catalogs.GetString("$NDM.Core.Inventory.StHarEkrDM$RC_INVENTORY_DM"); }
                    }

                    #endregion Stok Temel İşlemleri
                }
            }
        }
    }
}
