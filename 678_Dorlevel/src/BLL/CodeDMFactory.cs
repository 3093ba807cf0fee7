/*
 * Resolves a code-field key to the name of the DM type registered for it, using one static
 * Hashtable. The static constructor fills the table once, region by region, taking keys from
 * constants in Catalog.Catalogs.Code and values from Catalog.Catalogs.DM. The runtime runs it
 * before the first call to GetDMTypeName, so lookups see the filled table. GetDMTypeName only
 * reads the table and turns the stored value into a string, giving an empty string when nothing
 * usable is stored. Entries are set through the indexer, so a key set twice keeps its last value
 * instead of throwing as Hashtable.Add would.
 */
using Dorlevel.Database;
using Dorlevel.DM.Common;
using System.Collections;

namespace Dorlevel.BLL
{
    /// <summary>
    /// Holds no state apart from fList. Writes to the table happen only in the static constructor,
    /// so later calls only read it, and Hashtable allows many concurrent readers while no thread is
    /// writing.
    /// </summary>
    public static class CodeDMFactory
    {
        #region Dinamik Kod Entegrasyonları

        /// <summary>
        /// Keys are the code constants and values the DM type names. The non-generic Hashtable
        /// holds both as object, which is why GetDMTypeName converts the value with ToString rather
        /// than casting.
        /// </summary>
        static Hashtable fList;

        /// <summary>
        /// Runs once per application domain, before the first member of the class is used. If any
        /// assignment here throws, the type stays uninitialized and every later call to
        /// GetDMTypeName throws TypeInitializationException.
        /// </summary>
        static CodeDMFactory()
        {
            fList = new Hashtable();

            #region Core.Inventory

            // The plain CODE key and INVCODE resolve to different DM types, so a caller must pass
            // the exact constant for the variant it needs. A lookup is by key value only, not by
            // the region the key is listed under.
            fList[Dorlevel.Catalog.Catalogs.Code.Core.Inventory.CODE] = Dorlevel.Catalog.Catalogs.DM.Core.Inventory.INV_MASTER;
            fList[Dorlevel.Catalog.Catalogs.Code.Core.Inventory.INVCODE] = Dorlevel.Catalog.Catalogs.DM.Core.Inventory.INVENTORY_EXTENDED;
            fList[Dorlevel.Catalog.Catalogs.Code.Core.Inventory.CODE_GROUP] = Dorlevel.Catalog.Catalogs.DM.Core.Inventory.INV_GRP_CODE;
            fList[Dorlevel.Catalog.Catalogs.Code.Core.Inventory.CODE_1] = Dorlevel.Catalog.Catalogs.DM.Core.Inventory.INV_CODE_1;
            fList[Dorlevel.Catalog.Catalogs.Code.Core.Inventory.CODE_2] = Dorlevel.Catalog.Catalogs.DM.Core.Inventory.INV_CODE_2;
            fList[Dorlevel.Catalog.Catalogs.Code.Core.Inventory.CODE_3] = Dorlevel.Catalog.Catalogs.DM.Core.Inventory.INV_CODE_3;
            fList[Dorlevel.Catalog.Catalogs.Code.Core.Inventory.CODE_4] = Dorlevel.Catalog.Catalogs.DM.Core.Inventory.INV_CODE_4;
            fList[Dorlevel.Catalog.Catalogs.Code.Core.Inventory.CODE_5] = Dorlevel.Catalog.Catalogs.DM.Core.Inventory.INV_CODE_5;
            fList[Dorlevel.Catalog.Catalogs.Code.Core.Inventory.ACC_DETAIL_CODE] = Dorlevel.Catalog.Catalogs.DM.Core.Inventory.INV_ACC_DETAIL;
            fList[Dorlevel.Catalog.Catalogs.Code.Core.Inventory.WAREHOUSE_CODE] = Dorlevel.Catalog.Catalogs.DM.Core.Inventory.INV_DEPOT;
            // Each _VALIDATION key is a separate entry from its plain key and resolves to its own
            // validation DM type, as here for the warehouse code.
            fList[Dorlevel.Catalog.Catalogs.Code.Core.Inventory.WAREHOUSE_CODE_VALIDATION] = Dorlevel.Catalog.Catalogs.DM.Core.Inventory.INV_DEPO_VALIDATION;
            fList[Dorlevel.Catalog.Catalogs.Code.Core.Inventory.PRICE_CODE] = Dorlevel.Catalog.Catalogs.DM.Core.Inventory.INV_PRICEKOD;
            fList[Dorlevel.Catalog.Catalogs.Code.Core.Inventory.INV_STBIRIM] = Dorlevel.Catalog.Catalogs.DM.Core.Inventory.STBIRIM;
            fList[Dorlevel.Catalog.Catalogs.Code.Core.Inventory.BARCODE] = Dorlevel.Catalog.Catalogs.DM.Core.Inventory.STOKBAR_VALIDATION;

            #endregion

            #region Core.Customer

            // These keys share constant names such as CODE_1 with the Inventory region but come
            // from Code.Core.Customer. They stay separate only if those constants hold different
            // values, since the table knows nothing of the class a constant came from.
            fList[Dorlevel.Catalog.Catalogs.Code.Core.Customer.CODE_1] = Dorlevel.Catalog.Catalogs.DM.Core.Customer.CUSTOMER_CODE_1;
            fList[Dorlevel.Catalog.Catalogs.Code.Core.Customer.CODE_2] = Dorlevel.Catalog.Catalogs.DM.Core.Customer.CUSTOMER_CODE_2;
            fList[Dorlevel.Catalog.Catalogs.Code.Core.Customer.CODE_3] = Dorlevel.Catalog.Catalogs.DM.Core.Customer.CUSTOMER_CODE_3;
            fList[Dorlevel.Catalog.Catalogs.Code.Core.Customer.CODE_4] = Dorlevel.Catalog.Catalogs.DM.Core.Customer.CUSTOMER_CODE_4;
            fList[Dorlevel.Catalog.Catalogs.Code.Core.Customer.CODE_5] = Dorlevel.Catalog.Catalogs.DM.Core.Customer.CUSTOMER_CODE_5;
            fList[Dorlevel.Catalog.Catalogs.Code.Core.Customer.CODE_5] = Dorlevel.Catalog.Catalogs.DM.Core.Customer.CUSTOMER_CODE_5;
            fList[Dorlevel.Catalog.Catalogs.Code.Core.Customer.CODE_GROUP] = Dorlevel.Catalog.Catalogs.DM.Core.Customer.CUSTOMER_GRP_CODE;
            fList[Dorlevel.Catalog.Catalogs.Code.Core.Customer.CODE] = Dorlevel.Catalog.Catalogs.DM.Core.Customer.CUSTOMER_CARISABIT;
            fList[Dorlevel.Catalog.Catalogs.Code.Core.Customer.SALESMAN_CODE] = Dorlevel.Catalog.Catalogs.DM.Core.Customer.CUSTOMER_CARIPLASIYER;
            fList[Dorlevel.Catalog.Catalogs.Code.Core.Customer.PRICE_GROUP] = Dorlevel.Catalog.Catalogs.DM.Core.Customer.CUSTOMER_FIYATGRUP;

            #endregion

            #region Core.CRM

            // USER_CODE here resolves to a CRM DM type, separate from the UserManagement USER_ID
            // entry further down.
            fList[Dorlevel.Catalog.Catalogs.Code.Core.CRM.COMPLAINT_GROUP_CODE] = Dorlevel.Catalog.Catalogs.DM.Core.CRM.CRM_COMPLAINTGROUP;
            fList[Dorlevel.Catalog.Catalogs.Code.Core.CRM.SURVEY_CONTENT_GROUP_CODE] = Dorlevel.Catalog.Catalogs.DM.Core.CRM.CRM_SURVEYCONTENTGROUP;
            fList[Dorlevel.Catalog.Catalogs.Code.Core.CRM.SURVEY_GROUP_CODE] = Dorlevel.Catalog.Catalogs.DM.Core.CRM.CRM_SURVEYCATEGORY;
            fList[Dorlevel.Catalog.Catalogs.Code.Core.CRM.COMPLAINT_STATUS_CODE] = Dorlevel.Catalog.Catalogs.DM.Core.CRM.CRM_COMPLAINTSTATUSDM;
            fList[Dorlevel.Catalog.Catalogs.Code.Core.CRM.USER_CODE] = Dorlevel.Catalog.Catalogs.DM.Core.CRM.CRM_KULLANP;
            fList[Dorlevel.Catalog.Catalogs.Code.Core.CRM.MARKETING_ACTIVITY_CODE] = Dorlevel.Catalog.Catalogs.DM.Core.CRM.CRM_MARKETINGACTIVITYDM;
            fList[Dorlevel.Catalog.Catalogs.Code.Core.CRM.SALES_ACTIVITY_MADETO_OPPCODE] = Dorlevel.Catalog.Catalogs.DM.Core.CRM.CRM_CRMOPPORTUNITYSEC;
            fList[Dorlevel.Catalog.Catalogs.Code.Core.CRM.SALES_ACTIVITY_MADETO_CANDIDATECODE] = Dorlevel.Catalog.Catalogs.DM.Core.CRM.CRM_CRMCANDIDATESEC;
            // The CRM inventory key resolves to a CRM-specific DM type rather than to the
            // Inventory region's INV_MASTER, so the same kind of field resolves differently by
            // module.
            fList[Dorlevel.Catalog.Catalogs.Code.Core.CRM.INVENTORY_CODE] = Dorlevel.Catalog.Catalogs.DM.Core.CRM.CRM_INVENTORY_MASTERDM;

            #endregion

            #region Core.Account

            // Keys come from Code.Core.Account while values come from DM.Core.Accounting; the two
            // catalogs group their constants under different class names.
            fList[Dorlevel.Catalog.Catalogs.Code.Core.Account.PROJECT_CODE] = Dorlevel.Catalog.Catalogs.DM.Core.Accounting.PROJECT_CODE;
            fList[Dorlevel.Catalog.Catalogs.Code.Core.Account.PROJECT_CODE_MUAVIN] = Dorlevel.Catalog.Catalogs.DM.Core.Accounting.PROJECT_CODE_MUAVIN_VALIDATIONDM;
            fList[Dorlevel.Catalog.Catalogs.Code.Core.Account.MUHA_REF] = Dorlevel.Catalog.Catalogs.DM.Core.Accounting.MUHA_REF;
            // ACCOUNT_CODE resolves to MUPLAN. Apart from the group code, the ACCOUNT_CODE
            // variants on the following lines each resolve to their own validation DM type.
            fList[Dorlevel.Catalog.Catalogs.Code.Core.Account.ACCOUNT_CODE] = Dorlevel.Catalog.Catalogs.DM.Core.Accounting.MUPLAN;
            fList[Dorlevel.Catalog.Catalogs.Code.Core.Account.ACCOUNT_INFDIFF_CODE_VALIDATION] = Dorlevel.Catalog.Catalogs.DM.Core.Accounting.MUPLAN_INFDIFF_VALIDATION;
            fList[Dorlevel.Catalog.Catalogs.Code.Core.Account.ACCOUNT_GROUP_CODE] = Dorlevel.Catalog.Catalogs.DM.Core.Accounting.MUGRUP;
            fList[Dorlevel.Catalog.Catalogs.Code.Core.Account.ACCOUNT_CODE_VALIDATION] = Dorlevel.Catalog.Catalogs.DM.Core.Accounting.MUPLAN_VALIDATIONDM;
            fList[Dorlevel.Catalog.Catalogs.Code.Core.Account.ACCOUNT_CODE_USETSEV_VALIDATION] = Dorlevel.Catalog.Catalogs.DM.Core.Accounting.MUPLAN_USETSEV_VALIDATIONDM;
            fList[Dorlevel.Catalog.Catalogs.Code.Core.Account.ACCOUNT_CODE_USTSEV_MUAVIN_VALIDATION] = Dorlevel.Catalog.Catalogs.DM.Core.Accounting.MUPLAN_USTSEV_MUAVIN_VALIDATIONDM;
            fList[Dorlevel.Catalog.Catalogs.Code.Core.Account.ACCOUNT_CODE_MUAVIN_VALIDATION] = Dorlevel.Catalog.Catalogs.DM.Core.Accounting.MUPLAN_MUAVIN_VALIDATIONDM;

            #endregion

            #region Core.CostAccount

            // Keys are taken from Code.Core.CostAccount and values from DM.Core.CostAccounting.
            fList[Dorlevel.Catalog.Catalogs.Code.Core.CostAccount.COST_GROUP_CODE] = Dorlevel.Catalog.Catalogs.DM.Core.CostAccounting.COST_GROUP_CODE;
            fList[Dorlevel.Catalog.Catalogs.Code.Core.CostAccount.COST_MAIN_GROUP_CODE] = Dorlevel.Catalog.Catalogs.DM.Core.CostAccounting.MALI_ANAGRUP_DM;
            fList[Dorlevel.Catalog.Catalogs.Code.Core.CostAccount.COST_EXPENDITURE_CODE] = Dorlevel.Catalog.Catalogs.DM.Core.CostAccounting.MASRAF_DM;

            #endregion

            #region Core.CheckPromissoryNotes

            // The six slip-code keys resolve to slip-master DM types, one for each listed mix of
            // customer or company, check or promissory note, and received or issued.
            fList[Dorlevel.Catalog.Catalogs.Code.Core.CheckPromissoryNotes.CUSCHECK_RECEIVEDSLIP_CODE] = Dorlevel.Catalog.Catalogs.DM.Core.CheckPromissoryNotes.SlipMasCusCheckReceivedEDM;
            fList[Dorlevel.Catalog.Catalogs.Code.Core.CheckPromissoryNotes.CUSCHECK_ISSUEDSLIP_CODE] = Dorlevel.Catalog.Catalogs.DM.Core.CheckPromissoryNotes.SlipMasCusCheckIssuedEDM;
            fList[Dorlevel.Catalog.Catalogs.Code.Core.CheckPromissoryNotes.CUSPNOTE_RECEIVEDSLIP_CODE] = Dorlevel.Catalog.Catalogs.DM.Core.CheckPromissoryNotes.SlipMasCusPNoteReceivedEDM;
            fList[Dorlevel.Catalog.Catalogs.Code.Core.CheckPromissoryNotes.CUSPNOTE_ISSUEDSLIP_CODE] = Dorlevel.Catalog.Catalogs.DM.Core.CheckPromissoryNotes.SlipMasCusPNoteIssuedEDM;
            fList[Dorlevel.Catalog.Catalogs.Code.Core.CheckPromissoryNotes.COMPCHECK_ISSUEDSLIP_CODE] = Dorlevel.Catalog.Catalogs.DM.Core.CheckPromissoryNotes.SlipMasCompCheckIssuedEDM;
            fList[Dorlevel.Catalog.Catalogs.Code.Core.CheckPromissoryNotes.COMPPNOTE_ISSUEDSLIP_CODE] = Dorlevel.Catalog.Catalogs.DM.Core.CheckPromissoryNotes.SlipMasCompPNoteIssuedEDM;
            // Unlike the slip-code keys above, the issued-code keys resolve to validation DM
            // types.
            fList[Dorlevel.Catalog.Catalogs.Code.Core.CheckPromissoryNotes.CUSCHECK_ISSUED_CODE] = Dorlevel.Catalog.Catalogs.DM.Core.CheckPromissoryNotes.CustCheckIssuedValidationDM;
            fList[Dorlevel.Catalog.Catalogs.Code.Core.CheckPromissoryNotes.CUSPNOTE_ISSUED_CODE] = Dorlevel.Catalog.Catalogs.DM.Core.CheckPromissoryNotes.CustPNoteIssuedValidationDM;
            fList[Dorlevel.Catalog.Catalogs.Code.Core.CheckPromissoryNotes.COMPCHECK_ISSUED_CODE] = Dorlevel.Catalog.Catalogs.DM.Core.CheckPromissoryNotes.CompCheckIssuedValidationDM;
            fList[Dorlevel.Catalog.Catalogs.Code.Core.CheckPromissoryNotes.COMPPNOTE_ISSUED_CODE] = Dorlevel.Catalog.Catalogs.DM.Core.CheckPromissoryNotes.CompPNoteIssuedValidationDM; 
            // The bounced, protested and payment keys, and the IBAN key after them, each resolve
            // to a validation DM type.
            fList[Dorlevel.Catalog.Catalogs.Code.Core.CheckPromissoryNotes.BANK_BOUNCED_CHECK_CODE] = Dorlevel.Catalog.Catalogs.DM.Core.CheckPromissoryNotes.BankBouncedCheckValidationDM;
            fList[Dorlevel.Catalog.Catalogs.Code.Core.CheckPromissoryNotes.SUPPLIER_BOUNCED_CHECK_CODE] = Dorlevel.Catalog.Catalogs.DM.Core.CheckPromissoryNotes.SupplierBouncedCheckValidationDM;
            fList[Dorlevel.Catalog.Catalogs.Code.Core.CheckPromissoryNotes.BANK_PROTESTED_PNOTE_CODE] = Dorlevel.Catalog.Catalogs.DM.Core.CheckPromissoryNotes.BankProtestedPNoteValidationDM;
            fList[Dorlevel.Catalog.Catalogs.Code.Core.CheckPromissoryNotes.SUPPLIER_PROTESTED_PNOTE_CODE] = Dorlevel.Catalog.Catalogs.DM.Core.CheckPromissoryNotes.SupplierProtestedPNoteValidationDM;
            fList[Dorlevel.Catalog.Catalogs.Code.Core.CheckPromissoryNotes.COMPANYCHECK_PAYMENT_CODE] = Dorlevel.Catalog.Catalogs.DM.Core.CheckPromissoryNotes.CompanyCheckPaymentValidationDM;
            fList[Dorlevel.Catalog.Catalogs.Code.Core.CheckPromissoryNotes.COMPANYPNOTE_PAYMENT_CODE] = Dorlevel.Catalog.Catalogs.DM.Core.CheckPromissoryNotes.CompanyPNotePaymentValidationDM;
            fList[Dorlevel.Catalog.Catalogs.Code.Core.CheckPromissoryNotes.IBAN_VALIDATION] = Dorlevel.Catalog.Catalogs.DM.Core.CheckPromissoryNotes.IBANValidationDM;

            #endregion

            #region Core.UserManagement

            // This single entry resolves to a different DM type than the CRM USER_CODE key.
            fList[Dorlevel.Catalog.Catalogs.Code.Core.UserManagement.USER_ID] = Dorlevel.Catalog.Catalogs.DM.Core.UserManagement.USERMANAGEMENT_KULLANP;

            #endregion

            #region Common

            // Common keys sit directly under Code.Common rather than Code.Core. FXTYPE and
            // FXTYPE_VALIDATION again split into a plain DM type and a validation DM type.
            fList[Dorlevel.Catalog.Catalogs.Code.Common.COUNTY_CODE] = Dorlevel.Catalog.Catalogs.DM.Common.ULKESABIT_DM;
            fList[Dorlevel.Catalog.Catalogs.Code.Common.FXTYPE] = Dorlevel.Catalog.Catalogs.DM.Common.KUR_DM;
            fList[Dorlevel.Catalog.Catalogs.Code.Common.FXTYPE_VALIDATION] = Dorlevel.Catalog.Catalogs.DM.Common.KUR_VALIDATION_DM;
            fList[Dorlevel.Catalog.Catalogs.Code.Common.COMPANY_CALENDAR] = Dorlevel.Catalog.Catalogs.DM.Common.TAKVIMMAS_DM;

            #endregion

            #region Core.Budget

            // The budget code and the budget payment code each resolve to their own DM type.
            fList[Dorlevel.Catalog.Catalogs.Code.Core.Budget.BUDGET_CODE] = Dorlevel.Catalog.Catalogs.DM.Core.Budget.BUDGETMAS;
            fList[Dorlevel.Catalog.Catalogs.Code.Core.Budget.BUDGET_PAYMENT_CODE] = Dorlevel.Catalog.Catalogs.DM.Core.Budget.BUDGETPAYMENTPLANMASDM;

            #endregion

            #region Core.Statement

            // The statement serial number and the statement serial code resolve to different DM
            // types.
            fList[Dorlevel.Catalog.Catalogs.Code.Core.Statement.SERIAL_NO] = Dorlevel.Catalog.Catalogs.DM.Core.Statement.DekoMasDM;
            fList[Dorlevel.Catalog.Catalogs.Code.Core.Statement.STATEMENT_SERIAL_CODE] = Dorlevel.Catalog.Catalogs.DM.Core.Statement.DekSeriDM;

            #endregion

            #region Core.Invoice

            fList[Dorlevel.Catalog.Catalogs.Code.Core.Invoice.CONDITION_CODE] = Dorlevel.Catalog.Catalogs.DM.Core.Invoice.CONDITION_DM;

            #endregion

            #region Core.Cash

            // Entries assigned anywhere in this constructor are in place before the first lookup,
            // because the whole constructor completes first.
            fList[Dorlevel.Catalog.Catalogs.Code.Core.Cash.CASH_MASTER_CODE] = Dorlevel.Catalog.Catalogs.DM.Core.Cash.MASTERCODE_DM;

            #endregion
        }

        /// <summary>
        /// takes a string codeKey Constant, 
        /// and returns the name of the DM type registered for it
        /// </summary>
        public static string GetDMTypeName(string codeKey)
        {
            // The Hashtable indexer returns null for a key that has no entry instead of throwing,
            // and it compares string keys by ordinal, case-sensitive equality. A null codeKey
            // makes it throw ArgumentNullException.
            object typeName = fList[codeKey];
            // A missing or unassigned value gives an empty string, so callers test for
            // string.Empty rather than null. For example, a key never set in the constructor
            // yields null from the lookup and returns empty here.
            if (!Dorlevel.Core.RCCoreLib.Assigned(typeName))
                return string.Empty;

            // A registered entry returns its stored value as text through ToString.
            return typeName.ToString();
        }

        #endregion
    }
}
