/*
 * Builds type-and-assembly strings for lookup UI classes from short templates, and also gives
 * fixed paths to user controls. Each catalog property passes a literal template to GetString. On
 * first use GetString fills the shared static fAbbr table, then replaces every token key it finds
 * in the template with that key's expansion. Namespace tokens expand to dotted prefixes built from
 * the "$N" entry, and assembly tokens expand to a comma plus an assembly name, so a template reads
 * as token, relative class name, assembly token. Nothing is cached per property, so every read
 * rebuilds its string from the table.
 */
using System;
using Dorlevel;
using System.Collections;

namespace Dorlevel.Catalog
{
    public partial class Catalogs
    {
        #region Constants
        /// <summary>
        /// Keys into fAbbr. Every DLL_ token expands to a comma followed by an assembly name, so it
        /// belongs at the end of a template, after the class name.
        /// </summary>
        protected const string DLL_RCB = "$RCB";
        protected const string DLL_RCLU = "$RCLU";
        protected const string DLL_RPT = "$DRPT";
        protected const string DLL_RCUI = "$RCUI";
        /// <summary>
        /// This key does not share the "$RC" start of its neighbours. Only the key text matters for
        /// matching, not the constant's name.
        /// </summary>
        protected const string DLL_RCBLLSYS = "$xxBLLSYS";
        /// <summary>
        /// The data-module tokens map to Dorlevel.Core.&lt;area&gt;.DM assembly names, except
        /// DLL_RC_COMMON_DM, which maps to Dorlevel.Common.DM without the Core segment.
        /// </summary>
        protected const string DLL_RC_CUSTOMER_DM = "$RC_CUST_DM";
        protected const string DLL_RC_INVENTORY_DM = "$RC_INVENTORY_DM";
        protected const string DLL_RC_INVOICE_DM = "$RC_INVO_DM";
        protected const string DLL_RC_CASH_DM = "$RC_CASH_DM";
        protected const string DLL_RC_COSTACC_DM = "$RC_COSTACC_DM";
        protected const string DLL_RC_COMMON_DM = "$RC_COM_DM";
        protected const string DLL_RC_RQ_DM = "$RC_RQ_DM";
        protected const string DLL_RC_DESIGN_DM = "$RC_DESIGN_DM";
        protected const string DLL_RC_ACCOUNTING_DM = "$RC_ACCOUNTING_DM";
        protected const string DLL_RC_CHECKPNOTE_DM = "$RC_CHECKPNOTE_DM";
        protected const string DLL_RC_STATEMENT_DM = "$RC_STATEMENT_DM";
        protected const string DLL_RC_MRP_DM = "$RC_MRP_DM";

        /// <summary>
        /// SC_ tokens expand to namespace text and go at the start of a template, before the
        /// relative class name. Every expansion except SC_BLL's ends with a dot.
        /// </summary>
        protected const string SC_RPT = "$RCRPT";
        /// <summary>
        /// Root of every other SC_ expansion. It is also a key of its own, so "$N" in a template
        /// expands to "Dorlevel.".
        /// </summary>
        protected const string SC_N = "$N";
        protected const string SC_COMMONLUUI = "$LUUI";
        protected const string SC_CORELUUI = "$CLUUI";
        protected const string SC_COREBLL = "$CBLL";
        /// <summary>
        /// Expands to "Dorlevel.BLL" with no trailing dot, unlike the other prefixes. Anything
        /// written after it must supply its own ".".
        /// </summary>
        protected const string SC_BLL = "$BLL";
        #endregion
        #region Variables

        /// <summary>
        /// Token-to-expansion table shared by all catalog properties. It stays null until the first
        /// GetString call fills it. Matching is plain substring search, so a new key must not occur
        /// inside another key or inside any expansion; otherwise the result would depend on
        /// Hashtable's unspecified visiting order.
        /// </summary>
        static Hashtable fAbbr;

        #endregion

        #region Helpers

        /// <summary>
        /// Fills fAbbr on the first call and does nothing afterwards, because the null check wraps
        /// the whole body.
        /// </summary>
        private static void CheckAbbrList()
        {
            if (fAbbr == null)
            {
                fAbbr = new Hashtable();

                // Assembly entries. The leading comma lets a template append the assembly straight
                // after the class name; for example, "$RCLU" adds ",RCLookUpUIService".
                fAbbr[DLL_RCLU] = ",RCLookUpUIService";
                fAbbr[DLL_RCB] = ",RCBusiness";
                fAbbr[DLL_RPT] = ",RCReporting";
                fAbbr[DLL_RCUI] = ",RCUIService";
                fAbbr[DLL_RCBLLSYS] = ",RCBLLSys";
                fAbbr[DLL_RC_CUSTOMER_DM] = ",Dorlevel.Core.Customer.DM";
                fAbbr[DLL_RC_INVENTORY_DM] = ",Dorlevel.Core.Inventory.DM";
                fAbbr[DLL_RC_INVOICE_DM] = ",Dorlevel.Core.Invoice.DM";
                fAbbr[DLL_RC_CASH_DM] = ",Dorlevel.Core.Cash.DM";
                fAbbr[DLL_RC_COMMON_DM] = ",Dorlevel.Common.DM";
                fAbbr[DLL_RC_COSTACC_DM] = ",Dorlevel.Core.CostAccounting.DM";
                fAbbr[DLL_RC_RQ_DM] = ",Dorlevel.Core.RQ.DM";
                fAbbr[DLL_RC_ACCOUNTING_DM] = ",Dorlevel.Core.Accounting.DM";
                fAbbr[DLL_RC_CHECKPNOTE_DM] = ",Dorlevel.Core.CheckPromissoryNotes.DM";
                fAbbr[DLL_RC_STATEMENT_DM] = ",Dorlevel.Core.Statement.DM";
                fAbbr[DLL_RC_DESIGN_DM] = ",Dorlevel.Core.Design.DM";
                fAbbr[DLL_RC_MRP_DM] = ",Dorlevel.Core.MRP.DM";

                // This assignment must stay above the composed entries below, which read
                // fAbbr[SC_N] back out of the table. If it were placed after them, the indexer
                // would return null for the missing key and ToString would throw.
                fAbbr[SC_N] = "Dorlevel.";
                // Composed from SC_N, so changing the SC_N value moves every namespace prefix
                // below with it. For example, "$LUUI" becomes "Dorlevel.LookUpUIService.Common.".
                fAbbr[SC_COMMONLUUI] = fAbbr[SC_N].ToString() + "LookUpUIService.Common.";
                fAbbr[SC_CORELUUI] = fAbbr[SC_N].ToString() + "LookUpUIService.Core.";
                fAbbr[SC_COREBLL] = fAbbr[SC_N].ToString() + "BLL.Core.";
                fAbbr[SC_RPT] = fAbbr[SC_N].ToString() + "RCReporting.";
                fAbbr[SC_BLL] = fAbbr[SC_N].ToString() + "BLL";
            }
        }

        /// <summary>
        /// Visits every table entry and replaces all occurrences of its key in value, so a template
        /// can hold several tokens, in any position and repeated. The current keys do not overlap,
        /// and no expansion contains "$", so text produced by one replacement is never matched by a
        /// later key, and the result is the same in any visiting order. A value with no tokens
        /// comes back unchanged, an empty string included; a null value throws when Contains is
        /// called on it.
        /// </summary>
        private static string ReplaceShortCut(string value)
        {
            // Requires fAbbr to be filled first: if the table were null this foreach would throw.
            // That is why callers reach it only through GetString.
            foreach (DictionaryEntry item in fAbbr)
            {
                // The Contains test only skips Replace for keys that are absent; calling Replace
                // alone would yield the same string.
                if (value.Contains(item.Key.ToString()))
                {
                    // Contains and Replace compare ordinally and are case-sensitive, so a token
                    // typed in a different case, such as "$rclu", is left in the output as
                    // written.
                    value = value.Replace(item.Key.ToString(), item.Value.ToString());
                }
            }

            return value;
        }

        /// <summary>
        /// Entry point for every catalog property. It ensures the table exists before
        /// ReplaceShortCut walks it, so callers need no setup step. The nested catalog classes can
        /// call this protected member even though they derive from other bases, because nested
        /// types can reach their enclosing class's members. Trace: in
        /// "$CLUUIBudget.BudgetMasterLUUI$RCLU", "$CLUUI" becomes "Dorlevel.LookUpUIService.Core."
        /// and "$RCLU" becomes ",RCLookUpUIService", giving
        /// "Dorlevel.LookUpUIService.Core.Budget.BudgetMasterLUUI,RCLookUpUIService".
        /// </summary>
        protected static string GetString(string value)
        {
            CheckAbbrList();
            return ReplaceShortCut(value);
        }

        #endregion

        /// <summary>
        /// Groups the lookup UI type strings by package and module. Every property below computes
        /// its string on each read from a literal template, so editing a template changes only that
        /// property's result.
        /// </summary>
        public class LookUp : FunctionCatalog
        {
            /// <summary>
            /// These entries start with "$LUUI", which expands to the Common namespace, and put the
            /// class name directly after it, with no module segment in between.
            /// </summary>
            public class Common : PackageCatalog
            {
                /// <summary>
                /// "$LUUIKurLUUI$RCLU" expands to
                /// "Dorlevel.LookUpUIService.Common.KurLUUI,RCLookUpUIService".
                /// </summary>
                public static string KUR_LU { get { return GetString("$LUUIKurLUUI$RCLU"); } }             
                /// <summary>
                /// Expands to "Dorlevel.LookUpUIService.Common.IlceSabitLUUI,RCLookUpUIService".
                /// </summary>
                public static string ILCE_SABIT_LU { get { return GetString("$LUUIIlceSabitLUUI$RCLU"); } }             
                public static string SEHIR_SABIT_LU { get { return GetString("$LUUISehirSabitLUUI$RCLU"); } }             
                /// <summary>
                /// The property name and the class name in the template differ, and only the
                /// template decides the result:
                /// "Dorlevel.LookUpUIService.Common.UlkeSabitLUUI,RCLookUpUIService".
                /// </summary>
                public static string COUNTRY_LU { get { return GetString("$LUUIUlkeSabitLUUI$RCLU"); } }             
            }

            /// <summary>
            /// Entries here start with "$CLUUI", which expands to "Dorlevel.LookUpUIService.Core.".
            /// The module name and a dot follow it, and "$RCLU" supplies the assembly.
            /// </summary>
            public class Core : PackageCatalog
            {
                public class Common : ModuleCatalog
                {
                    /// <summary>
                    /// Expands to
                    /// "Dorlevel.LookUpUIService.Core.Common.BelgeSablonLUUI,RCLookUpUIService".
                    /// </summary>
                    public static string TEMPLATE_CODE { get { return GetString("$CLUUICommon.BelgeSablonLUUI$RCLU"); } }
                }

                /// <summary>
                /// Templates here expand under "Dorlevel.LookUpUIService.Core.Budget."; for
                /// example, BUDGET_REPORT gives
                /// "Dorlevel.LookUpUIService.Core.Budget.BudgetReportCodeLUUI,RCLookUpUIService".
                /// </summary>
                public class Budget : ModuleCatalog
                {
                    public static string BUDGET_MASTER_CODE { get { return GetString("$CLUUIBudget.BudgetMasterLUUI$RCLU"); } }
                    public static string BUDGET_REPORT { get { return GetString("$CLUUIBudget.BudgetReportCodeLUUI$RCLU"); } }
                    public static string BUDGET_COMPONENT_CODE { get { return GetString("$CLUUIBudget.BudgetComponentLUUI$RCLU"); } }
                    public static string BUDGET_PAYMENTPLAN_CODE { get { return GetString("$CLUUIBudget.BudgetPaymentPlanLUUI$RCLU"); } }
                }
                
                /// <summary>
                /// Module segment is "Inventory.". The five INV_CODE_n properties differ only in
                /// the digit inside the class name, StokKod1LUUI through StokKod5LUUI.
                /// </summary>
                public class Inventory : ModuleCatalog
                {
                    /// <summary>
                    /// Expands to
                    /// "Dorlevel.LookUpUIService.Core.Inventory.StokKod1LUUI,RCLookUpUIService".
                    /// </summary>
                    public static string INV_CODE_1 { get { return GetString("$CLUUIInventory.StokKod1LUUI$RCLU"); } }
                    public static string INV_CODE_2 { get { return GetString("$CLUUIInventory.StokKod2LUUI$RCLU"); } }
                    public static string INV_CODE_3 { get { return GetString("$CLUUIInventory.StokKod3LUUI$RCLU"); } }
                    public static string INV_CODE_4 { get { return GetString("$CLUUIInventory.StokKod4LUUI$RCLU"); } }
                    public static string INV_CODE_5 { get { return GetString("$CLUUIInventory.StokKod5LUUI$RCLU"); } }
                    public static string INV_GRP_CODE { get { return GetString("$CLUUIInventory.StGrupLUUI$RCLU"); } }
                    public static string INV_STOKDP_CODE { get { return GetString("$CLUUIInventory.StokDpLUUI$RCLU"); } }
                    public static string INV_MASTER_CODE { get { return GetString("$CLUUIInventory.StSabitLUUI$RCLU"); } }
                    public static string INV_MASTER_MAIN { get { return GetString("$CLUUIInventory.StSabitCommonLUUI$RCLU"); } }
                    public static string INV_STBIRIM { get { return GetString("$CLUUIInventory.StBirimLUUI$RCLU"); } }
                    public static string INV_ACCOUNT_DETAIL { get { return GetString("$CLUUIInventory.StMuhDetayLUUI$RCLU"); } }
                    public static string INV_PRICE_CODE { get { return GetString("$CLUUIInventory.StokFiatKodLUUI$RCLU"); } }
                    public static string INV_MANUFACTURER_CODE { get { return GetString("$CLUUIInventory.UreticiKoduLUUI$RCLU"); } }
                    public static string INV_VOLUME_CODE { get { return GetString("$CLUUIInventory.StHacimLUUI$RCLU"); } }
                    public static string INV_CONFIGURATION_ITEM { get { return GetString("$CLUUIInventory.EsnYapStSabitLUUI$RCLU"); } }
                    public static string INV_CONFIGURATION_MASTER { get { return GetString("$CLUUIInventory.EsnYapMasLUUI$RCLU"); } }
                }

                /// <summary>
                /// Module segment is "CRM.", so every class here resolves inside
                /// Dorlevel.LookUpUIService.Core.CRM.
                /// </summary>
                public class CRM : ModuleCatalog
                {
                    public static string CRM_MARKACT_CODE { get { return GetString("$CLUUICRM.CRMPazAktLUUI$RCLU"); } }
                    public static string CRM_PROJECT_CODE { get { return GetString("$CLUUICRM.CRMProjectCodeLUUI$RCLU"); } }
                    public static string CRM_SALESACTIVITY_CODE { get { return GetString("$CLUUICRM.CRMSalesActivityLUUI$RCLU"); } }
                    public static string CRM_CRMUSER_CODE { get { return GetString("$CLUUICRM.CRMUserLUUI$RCLU"); } }
                    public static string CRM_SURVEYCATEGORY { get { return GetString("$CLUUICRM.AnketKategoriLUUI$RCLU"); } }
                    public static string CRM_COMPLAINTGROUP { get { return GetString("$CLUUICRM.CRMSkyGrupLUUI$RCLU"); } }
                    public static string CRM_SURVEYCONTENTGROUP { get { return GetString("$CLUUICRM.AnketIcerikGrupLUUI$RCLU"); } }
                    public static string CRM_COMPLAINTCODE { get { return GetString("$CLUUICRM.CRMSkySabitLUUI$RCLU"); } }
                    public static string CRM_SURVEY_CONTENT { get { return GetString("$CLUUICRM.CRMAnketIcerikLUUI$RCLU"); } }
                    public static string CRM_SURVEY_SUBJECT { get { return GetString("$CLUUICRM.CRMAnketKonuLUUI$RCLU"); } }
                    public static string CRM_COMPLAINTACTIVITYCODE { get { return GetString("$CLUUICRM.CRMSikayetAktiviteLUUI$RCLU"); } }
                    public static string CRM_COMPLAINTACTIVITYTYPE { get { return GetString("$CLUUICRM.CRMSikayetAktiviteTipLUUI$RCLU"); } }
                    public static string CRM_COMPLAINTSTATUS { get { return GetString("$CLUUICRM.CRMComplaintStatusLUUI$RCLU"); } }
                    public static string CRM_MARKACTTYPE_CODE { get { return GetString("$CLUUICRM.CRMPazAktTipLUUI$RCLU"); } }
                    public static string CRM_MARKACTNOTE_CODE { get { return GetString("$CLUUICRM.CRMPazAltAktLUUI$RCLU"); } }
                    public static string CRM_CUSTOMEREMAIL { get { return GetString("$CLUUICRM.CRMCariEmailLUUI$RCLU"); } }
                    public static string CRM_CANDIDATE { get { return GetString("$CLUUICRM.CRMAdayLUUI$RCLU"); } }
                    public static string CRM_OPPORTUNITY { get { return GetString("$CLUUICRM.CRMFirsatLUUI$RCLU"); } }
                    public static string CRM_SURVEY_CODE { get { return GetString("$CLUUICRM.CRMAnkSabitLUUI$RCLU"); } }
                    public static string CRM_SURVEY_CONTENTOPTION { get { return GetString("$CLUUICRM.CRMAnketSecenekLUUI$RCLU"); } }
                    public static string CRM_TEMPLATE_CODE { get { return GetString("$CLUUICRM.CRMSablonLUUI$RCLU"); } }
                    public static string CRM_SURVEY_CATEGORY_CODE { get { return GetString("$CLUUICRM.CRMAnkGrupLUUI$RCLU"); } }
                    public static string CRM_SALE_LEVELS { get { return GetString("$CLUUICRM.CRMSatAsamasiLUUI$RCLU"); } }
                    public static string CRM_MYCUSTOMERSETTINGS { get { return GetString("$CLUUICRM.MusterimAyarlarLUUI$RCLU"); } }
                    /// <summary>
                    /// Template case carries through unchanged, so this yields
                    /// "Dorlevel.LookUpUIService.Core.CRM.CRMSTSABITLUUI,RCLookUpUIService" with
                    /// the class name in upper case.
                    /// </summary>
                    public static string CRM_INVENTORY_MASTER { get { return GetString("$CLUUICRM.CRMSTSABITLUUI$RCLU"); } }
                }

                /// <summary>
                /// Module segment is "Customer.". CUSTOMER_CUSTOMER_CODE_1 to _5 follow the same
                /// numbered pattern as the inventory codes, CustomerCode1LUUI through
                /// CustomerCode5LUUI.
                /// </summary>
                public class Customer : ModuleCatalog
                {
                    public static string CUSTOMER_CUSTOMER_CODE_1 { get { return GetString("$CLUUICustomer.CustomerCode1LUUI$RCLU"); } }
                    public static string CUSTOMER_CUSTOMER_CODE_2 { get { return GetString("$CLUUICustomer.CustomerCode2LUUI$RCLU"); } }
                    public static string CUSTOMER_CUSTOMER_CODE_3 { get { return GetString("$CLUUICustomer.CustomerCode3LUUI$RCLU"); } }
                    public static string CUSTOMER_CUSTOMER_CODE_4 { get { return GetString("$CLUUICustomer.CustomerCode4LUUI$RCLU"); } }
                    public static string CUSTOMER_CUSTOMER_CODE_5 { get { return GetString("$CLUUICustomer.CustomerCode5LUUI$RCLU"); } }
                    public static string CUSTOMER_GROUP_CODE { get { return GetString("$CLUUICustomer.CustomerGroupLUUI$RCLU"); } }
                    public static string CUSTOMER_MASTER_INFO { get { return GetString("$CLUUICustomer.CaSabitLUUI$RCLU"); } }
                    public static string CUSTOMER_ALL_CUSTOMER { get { return GetString("$CLUUICustomer.TumCasabitLUUI$RCLU"); } }
                    /// <summary>
                    /// Differs from CUSTOMER_ALL_CUSTOMER only by "Sec" in the class name, and the
                    /// two templates also differ in the case of "CaSabit".
                    /// </summary>
                    public static string CUSTOMER_ALL_CUSTOMER_SEC { get { return GetString("$CLUUICustomer.TumCaSabitSecLUUI$RCLU"); } }
                    public static string CUSTOMER_RELATED_ACCOUNT { get { return GetString("$CLUUICustomer.Customer_Related_AccountLUUI$RCLU"); } }
                    public static string CUSTOMER_SPECIAL_CODE1 { get { return GetString("$CLUUICustomer.Customer_Special_Code1LUUI$RCLU"); } }
                    public static string CUSTOMER_SPECIAL_CODE2 { get { return GetString("$CLUUICustomer.Customer_Special_Code2LUUI$RCLU"); } }
                    public static string CUSTOMER_SALESMAN_CODE { get { return GetString("$CLUUICustomer.CariPlasiyerLUUI$RCLU"); } }
                    public static string CUSTOMER_PAYMENT_CODE { get { return GetString("$CLUUICustomer.CaOdeMasLUUI$RCLU"); } }
                    public static string CUSTOMER_PRICE_GROUP { get { return GetString("$CLUUICustomer.FiatGrupLUUI$RCLU"); } }
                    /// <summary>
                    /// Like its neighbours, it resolves to
                    /// "Dorlevel.LookUpUIService.Core.Customer.TakvimMasLUUI,RCLookUpUIService".
                    /// </summary>
                    public static string COMPANY_CALENDAR { get { return GetString("$CLUUICustomer.TakvimMasLUUI$RCLU"); } }
                }

                /// <summary>
                /// Module segment is "Invoice."; the EXPORT_ entries share it with the condition,
                /// invoice and order lookups above them.
                /// </summary>
                public class Invoice : ModuleCatalog
                {
                    public static string CONDITION_CODE { get { return GetString("$CLUUIInvoice.KosulMasLUUI$RCLU"); } }
                    public static string INVOICE_DOC_CODE { get { return GetString("$CLUUIInvoice.FatRehberLUUI$RCLU"); } }
                    public static string ORDERMAS_DOC_CODE { get { return GetString("$CLUUIInvoice.SipAnaLUUI$RCLU"); } }
                    public static string EXPORT_AGENT_CODE { get { return GetString("$CLUUIInvoice.AgentLUUI$RCLU"); } }
                    public static string EXPORT_REPRESENTATIVE_CODE { get { return GetString("$CLUUIInvoice.RepresentativeLUUI$RCLU"); } }
                    public static string EXPORT_INSURANCEOFFICER_CODE { get { return GetString("$CLUUIInvoice.InsuranceofficerLUUI$RCLU"); } }
                    public static string EXPORT_CARIER_CODE { get { return GetString("$CLUUIInvoice.CarierLUUI$RCLU"); } }
                    public static string EXPORT_CONSIGNMENT_NO { get { return GetString("$CLUUIInvoice.ConsignmentLUUI$RCLU"); } }
                    public static string EXPORT_CUSTOMS_CODE { get { return GetString("$CLUUIInvoice.CustomsLUUI$RCLU"); } }
                    public static string EXPORT_CUSTOMSOFFICER_CODE { get { return GetString("$CLUUIInvoice.CustomsOfficerLUUI$RCLU"); } }
                    public static string EXPORT_FILENO { get { return GetString("$CLUUIInvoice.ExportFileLUUI$RCLU"); } }
                    public static string EXPORT_LOCATIONS { get { return GetString("$CLUUIInvoice.ExportLocationLUUI$RCLU"); } }
                }
                /// <summary>
                /// Single entry, expanding to
                /// "Dorlevel.LookUpUIService.Core.Cash.KasaMasLUUI,RCLookUpUIService".
                /// </summary>
                public class Cash : ModuleCatalog
                {
                    public static string CASH_MASTER_CODE { get { return GetString("$CLUUICash.KasaMasLUUI$RCLU"); } }
                }

                /// <summary>
                /// Module segment is "Accounting."; the project and account lookups each come in a
                /// base and a Muavin variant of the class name.
                /// </summary>
                public class Accounting : ModuleCatalog
                {
                    public static string ACC_PROJECT_CODE { get { return GetString("$CLUUIAccounting.ProjeLUUI$RCLU"); } }
                    public static string ACC_PROJECT_MUAVIN_CODE { get { return GetString("$CLUUIAccounting.ProjeMuavinLUUI$RCLU"); } }
                    public static string ACC_MUHAREF { get { return GetString("$CLUUIAccounting.MuharefLUUI$RCLU"); } }
                    public static string ACCOUNT_CODE { get { return GetString("$CLUUIAccounting.MuPlanLUUI$RCLU"); } }
                    public static string ACCOUNT_MUAVIN_CODE { get { return GetString("$CLUUIAccounting.MuPlanMuavinLUUI$RCLU"); } }
                    public static string ACCOUNT_GROUP_CODE { get { return GetString("$CLUUIAccounting.MuGrupLUUI$RCLU"); } }
                    public static string ACCOUNT_VOUCHER_CODE { get { return GetString("$CLUUIAccounting.MuhMasLUUI$RCLU"); } }
                }

                /// <summary>
                /// Module segment is "CostAccounting.", matching the enclosing class name.
                /// </summary>
                public class CostAccounting : ModuleCatalog
                {
                    public static string COST_GROUP_CODE { get { return GetString("$CLUUICostAccounting.MaliGrupLUUI$RCLU"); } }
                    public static string COST_MAIN_GROUP_CODE { get { return GetString("$CLUUICostAccounting.MaliAnaGLUUI$RCLU"); } }
                    public static string COST_EXPENDITURE_CODE { get { return GetString("$CLUUICostAccounting.MasrafLUUI$RCLU"); } }
                }

                /// <summary>
                /// Module segment is "UserManagement."; both classes resolve under
                /// Dorlevel.LookUpUIService.Core.UserManagement.
                /// </summary>
                public class UserManagement : ModuleCatalog
                {
                    public static string USRMNG_USER_CODE { get { return GetString("$CLUUIUserManagement.KullanPCoreLUUI$RCLU"); } }
                    public static string USRMNG_GROUP_CODE { get { return GetString("$CLUUIUserManagement.RehKulGrupLUUI$RCLU"); } }
                }

                /// <summary>
                /// Module segment is "B2B.".
                /// </summary>
                public class B2B : ModuleCatalog
                {
                    public static string B2B_ORDER_NO { get { return GetString("$CLUUIB2B.B2BOrderLUUI$RCLU"); } }
                    public static string B2B_ITEM_CODE { get { return GetString("$CLUUIB2B.B2BStokAnaLUUI$RCLU"); } }
                }

                /// <summary>
                /// Module segment is "RQ."; the single entry yields
                /// "Dorlevel.LookUpUIService.Core.RQ.RQLUUI,RCLookUpUIService".
                /// </summary>
                public class RQ : ModuleCatalog
                {
                    public static string RQ_DOC_CODE { get { return GetString("$CLUUIRQ.RQLUUI$RCLU"); } }
                }

                public class Distribution : ModuleCatalog
                {
                    /// <summary>
                    /// The module segment written in the template sets the namespace, not the
                    /// enclosing class. This one yields
                    /// "Dorlevel.LookUpUIService.Core.Invoice.DAGVASITAREHLUUI,RCLookUpUIService".
                    /// </summary>
                    public static string VEHICLE_CODE { get { return GetString("$CLUUIInvoice.DAGVASITAREHLUUI$RCLU"); } }
                }

                /// <summary>
                /// Module segment is "CheckPromissoryNotes.". The CUS_ entries largely come in
                /// parallel check and promissory-note sets whose class names differ by Check versus
                /// PNote, as in CusCheckGiroPendingLUUI and CusPNoteGiroPendingLUUI.
                /// </summary>
                public class CheckPromissoryNoteNumber : ModuleCatalog
                {
                    /// <summary>
                    /// Expands to
                    /// "Dorlevel.LookUpUIService.Core.CheckPromissoryNotes.BordroMasLUUI,RCLookUpUIService".
                    /// </summary>
                    public static string ALL_SLIP_NO { get { return GetString("$CLUUICheckPromissoryNotes.BordroMasLUUI$RCLU"); } }
                    public static string CUS_CHECK_NO { get { return GetString("$CLUUICheckPromissoryNotes.MCekLUUI$RCLU"); } }
                    public static string CUS_CHECK_ISSUEDTO { get { return GetString("$CLUUICheckPromissoryNotes.MCekVerilKodLUUI$RCLU"); } }
                    public static string CUS_CHECK_GIRO_PENDING_NO { get { return GetString("$CLUUICheckPromissoryNotes.CusCheckGiroPendingLUUI$RCLU"); } }
                    public static string CUS_CHECK_COLLECTION_PENDING_NO { get { return GetString("$CLUUICheckPromissoryNotes.CusCheckCollectionPendingLUUI$RCLU"); } }
                    public static string CUS_CHECK_RECSLIP_NO { get { return GetString("$CLUUICheckPromissoryNotes.CusCheckReceivedSlipLUUI$RCLU"); } }
                    public static string CUS_CHECK_ISSUED_SLIP_NO { get { return GetString("$CLUUICheckPromissoryNotes.CusCheckIssuedSlipLUUI$RCLU"); } }
                    public static string CUS_CHECK_ISSUEDGIROSLIP_NO { get { return GetString("$CLUUICheckPromissoryNotes.CusCheckIssuedGiroSlipLUUI$RCLU"); } }
                    public static string CUS_CHECK_ISSUEDCOLLECTIONSLIP_NO { get { return GetString("$CLUUICheckPromissoryNotes.CusCheckIssuedCollectionSlipLUUI$RCLU"); } }
                    public static string CUS_CHECK_ISSUEDGUARANTEESLIP_NO { get { return GetString("$CLUUICheckPromissoryNotes.CusCheckIssuedGuaranteeSlipLUUI$RCLU"); } }
                    public static string CUS_PNOTE_NO { get { return GetString("$CLUUICheckPromissoryNotes.MSenLUUI$RCLU"); } }
                    public static string CUS_PNOTE_ISSUEDTO { get { return GetString("$CLUUICheckPromissoryNotes.MSenVerilKodLUUI$RCLU"); } }
                    public static string CUS_PNOTE_GIRO_PENDING_NO { get { return GetString("$CLUUICheckPromissoryNotes.CusPNoteGiroPendingLUUI$RCLU"); } }
                    public static string CUS_PNOTE_COLLECTION_PENDING_NO { get { return GetString("$CLUUICheckPromissoryNotes.CusPNoteCollectionPendingLUUI$RCLU"); } }
                    public static string CUS_PNOTE_RECSLIP_NO { get { return GetString("$CLUUICheckPromissoryNotes.CusPNoteReceivedSlipLUUI$RCLU"); } }
                    public static string CUS_PNOTE_ISSUED_SLIP_NO { get { return GetString("$CLUUICheckPromissoryNotes.CusPNoteIssuedSlipLUUI$RCLU"); } }
                    public static string CUS_PNOTE_ISSUEDGIROSLIP_NO { get { return GetString("$CLUUICheckPromissoryNotes.CusPNoteIssuedGiroSlipLUUI$RCLU"); } }
                    public static string CUS_PNOTE_ISSUEDCOLLECTIONSLIP_NO { get { return GetString("$CLUUICheckPromissoryNotes.CusPNoteIssuedCollectionSlipLUUI$RCLU"); } }
                    public static string CUS_PNOTE_ISSUEDGUARANTEESLIP_NO { get { return GetString("$CLUUICheckPromissoryNotes.CusPNoteIssuedGuaranteeSlipLUUI$RCLU"); } }                     
                    
                     /// <summary>
                     /// Company-side entries use B-prefixed class names (BCekLUUI, BSenLUUI), where
                     /// the customer-side ones above use M-prefixed names (MCekLUUI, MSenLUUI).
                     /// </summary>
                     public static string COMP_CHECK_NO { get { return GetString("$CLUUICheckPromissoryNotes.BCekLUUI$RCLU"); } }
                    public static string COMP_CHECK_ISSUEDTO { get { return GetString("$CLUUICheckPromissoryNotes.BCekVerilKodLUUI$RCLU"); } }
                    public static string COMP_CHECK_ISSUEDSLIP_NO { get { return GetString("$CLUUICheckPromissoryNotes.CompCheckIssuedSlipLUUI$RCLU"); } }
                    
                     public static string COMP_PNOTE_NO { get { return GetString("$CLUUICheckPromissoryNotes.BSenLUUI$RCLU"); } }
                    public static string COMP_PNOTE_ISSUEDTO { get { return GetString("$CLUUICheckPromissoryNotes.BSenVerilKodLUUI$RCLU"); } }
                    public static string COMP_PNOTE_ISSUEDSLIP_NO { get { return GetString("$CLUUICheckPromissoryNotes.CompPNoteIssuedSlipLUUI$RCLU"); } }

                    /// <summary>
                    /// The property names start with CUST_ while the class names keep the CusCheck
                    /// and CusPNote stems of the entries above.
                    /// </summary>
                    public static string CUST_CHECK_PORTFOLIO_PENDINGPROTEST_NO { get { return GetString("$CLUUICheckPromissoryNotes.CusCheckPortfolioPendingProtestLUUI$RCLU"); } }
                    public static string CUST_PNOTE_PORTFOLIO_PENDINGPROTEST_NO { get { return GetString("$CLUUICheckPromissoryNotes.CusPNotePortfolioPendingProtestLUUI$RCLU"); } }

                    /// <summary>
                    /// The four company giro entries vary on two axes, Check or PNote and
                    /// PendingProtest or PendingPayment, and each combination appears in its class
                    /// name.
                    /// </summary>
                    public static string COMPANY_CHECK_GIRO_PENDINGPROTEST_NO { get { return GetString("$CLUUICheckPromissoryNotes.CompanyCheckGiroPendingProtestLUUI$RCLU"); } }
                    
                    public static string COMPANY_PNOTE_GIRO_PENDINGPROTEST_NO { get { return GetString("$CLUUICheckPromissoryNotes.CompanyPNoteGiroPendingProtestLUUI$RCLU"); } }

                    public static string COMPANY_CHECK_GIRO_PENDINGPAYMENT_NO { get { return GetString("$CLUUICheckPromissoryNotes.CompanyCheckGiroPendingPaymentLUUI$RCLU"); } }
                    public static string COMPANY_PNOTE_GIRO_PENDINGPAYMENT_NO { get { return GetString("$CLUUICheckPromissoryNotes.CompanyPNoteGiroPendingPaymentLUUI$RCLU"); } }
                    
                }

                /// <summary>
                /// Module segment is "Statement.".
                /// </summary>
                public class Statement : ModuleCatalog
                {
                    public static string STATEMENT_SERIAL_CODE { get { return GetString("$CLUUIStatement.DekSeriLUUI$RCLU"); } }
                }
                /// <summary>
                /// Module segment is "Design."; both classes resolve under
                /// Dorlevel.LookUpUIService.Core.Design.
                /// </summary>
                public class Design : ModuleCatalog
                {
                    public static string DESIGN_NAME { get { return GetString("$CLUUIDesign.DizaynSabitLUUI$RCLU"); } }

                    /// <summary>
                    /// Expands to
                    /// "Dorlevel.LookUpUIService.Core.Design.FatAlanLUUI,RCLookUpUIService".
                    /// </summary>
                    public static string DESIGN_FATALAN { get { return GetString("$CLUUIDesign.FatAlanLUUI$RCLU"); } }
                }
                
            }
        }

        public partial class UserControl : FunctionCatalog
        {
            /// <summary>
            /// User control entries return fixed strings without calling GetString, so any "$"
            /// token written in them would stay in the output unexpanded.
            /// </summary>
            public class Core : PackageCatalog
            {
                public class Common : ModuleCatalog
                {
                    /// <summary>
                    /// Relative path with forward slashes, returned as the same literal on every
                    /// read.
                    /// </summary>
                    public static string ENTITY_USER_CONTROL { get { return "NUserControls/NPTemelset/IsletmeSube.ascx"; } }
                    public static string USERSELECTION_USER_CONTROL { get { return "NUserControls/NPCommon/UserSelection.ascx"; } }
                }
            }

            public class Common : PackageCatalog
            {

            }

            public class HR : PackageCatalog
            {

            }

            public class NDI : PackageCatalog
            {

            }
        }
    }
}
