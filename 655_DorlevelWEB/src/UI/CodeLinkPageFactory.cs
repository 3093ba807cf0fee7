/*
 * Static lookup from code keys to the app-relative pages that show or edit those codes, with
 * builders for links that open such a page on a new record or on an existing one. The static
 * constructor fills the table once, and afterwards it is only read. CheckUrl and GetNavigateURL
 * look a key up, and the two link builders append a query string produced by FormOpenUtils to the
 * path they find.
 */
#region Using Directives

using System;
using System.Collections;
using System.Text;
using System.Web;
using static Dorlevel.Catalog.Catalogs.Code.Core;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Database;

#endregion Using Directives

namespace Dorlevel.WEB.UI
{
	public static class CodeLinkPageFactory
	{
		#region Fields

        /// <summary>
        /// Maps code-key constants to "~/" paths and is read from every request; Hashtable allows
        /// many readers at once as long as nothing writes, which holds once the static constructor
        /// has finished.
        /// </summary>
        private static Hashtable fList;

		#endregion Fields

		#region Constructor

        /// <summary>
        /// Each entry is written with the indexer, so if two constants held the same value, the
        /// later line would replace the earlier path instead of throwing.
        /// </summary>
        static CodeLinkPageFactory()
        {
            fList = new Hashtable();

            // Each module's paths are built as its folder plus a file name, so moving a module
            // means changing only its folder string.
            string inventoryCodesMainFolder = "~/NPTemelset/Inventory/";
            fList[Inventory.CODE_1] = inventoryCodesMainFolder + "StokKod1.aspx";
            fList[Inventory.CODE_2] = inventoryCodesMainFolder + "StokKod2.aspx";
            fList[Inventory.CODE_3] = inventoryCodesMainFolder + "StokKod3.aspx";
            fList[Inventory.CODE_4] = inventoryCodesMainFolder + "StokKod4.aspx";
            fList[Inventory.CODE_5] = inventoryCodesMainFolder + "StokKod5.aspx";
            fList[Inventory.CODE_GROUP] = inventoryCodesMainFolder + "StokGrupKod.aspx";
            fList[Inventory.INVCODE] = inventoryCodesMainFolder + "Items.aspx";

            string customerCodesMainFolder = "~/NPTemelset/Customer/";
            fList[Customer.CODE_1] = customerCodesMainFolder + "CustomerCode_1.aspx";
            fList[Customer.CODE_2] = customerCodesMainFolder + "CustomerCode_2.aspx";
            fList[Customer.CODE_3] = customerCodesMainFolder + "CustomerCode_3.aspx";
            fList[Customer.CODE_4] = customerCodesMainFolder + "CustomerCode_4.aspx";
            fList[Customer.CODE_5] = customerCodesMainFolder + "CustomerCode_5.aspx";
            fList[Customer.CODE_GROUP] = customerCodesMainFolder + "CustomerGroup.aspx";
            fList[Customer.PROVINCE] = customerCodesMainFolder + "CustomerProvince.aspx";
            fList[Customer.DISTRICT] = customerCodesMainFolder + "CustomerDistrict.aspx";
            fList[Customer.USER_NO] = customerCodesMainFolder + "CustomerNo.aspx";
            fList[Customer.CODE] = customerCodesMainFolder + "Accounts.aspx";

            string crmCodesMainFolder = "~/NPTemelset/CRM/";
            fList[global::Dorlevel.Catalog.Catalogs.Code.Core.CRM.COMPLAINT_GROUP_CODE] = crmCodesMainFolder + "CrmComplaintGroup.aspx";
            fList[global::Dorlevel.Catalog.Catalogs.Code.Core.CRM.SURVEY_CONTENT_GROUP_CODE] = crmCodesMainFolder + "CrmSurveyContentGroup.aspx";
            fList[global::Dorlevel.Catalog.Catalogs.Code.Core.CRM.SURVEY_GROUP_CODE] = crmCodesMainFolder + "CRMSurveyCategory.aspx";
            fList[global::Dorlevel.Catalog.Catalogs.Code.Core.CRM.SURVEY_CODE] = crmCodesMainFolder + "CRMSurveyDefinition.aspx";
            fList[global::Dorlevel.Catalog.Catalogs.Code.Core.CRM.MARKETING_ACTIVITY_CODE] = crmCodesMainFolder + "CrmMarketing.aspx";
            fList[global::Dorlevel.Catalog.Catalogs.Code.Core.CRM.SALES_AUTOMATION_RECORDS] = crmCodesMainFolder + "CrmSalesAutomationRecords.aspx";
            fList[global::Dorlevel.Catalog.Catalogs.Code.Core.CRM.MONITORING] = crmCodesMainFolder + "CRMMonitoring.aspx";

            string accountingCodesMainFolder = "~/NPTemelset/Accounting/";
            fList[Account.PROJECT_CODE] = accountingCodesMainFolder + "ProjectCodeRegistration.aspx";
            fList[Account.VOUCHER_CODE] = accountingCodesMainFolder + "VoucherEntry.aspx";
            fList[Account.ACCOUNT_CODE] = accountingCodesMainFolder + "ChartOfAccounts.aspx";
            // Report pages sit in a Reports subfolder under the accounting folder.
            fList[Account.SUBSIDARYLEDGER_REPORT] = accountingCodesMainFolder + "Reports/SubsidiaryLedger.aspx";
            fList[Account.CLASSIC_JOURNALVOUCHER_REPORT] = accountingCodesMainFolder + "Reports/ClassicJournalVoucher.aspx";

            string budgetCodesMainFolder = "~/NPTemelset/Budget/";
            fList[Budget.BUDGET_PAYMENT_CODE] = budgetCodesMainFolder + "BudgetPaymentPlanRegistration.aspx";

            string invoiceCodesMainFolder = "~/NPTemelset/Invoice/";
            fList[Invoice.SALES_INVOICE_CODE] = invoiceCodesMainFolder + "SalesInvoice.aspx";
            fList[Invoice.PURCHASE_INVOICE_CODE] = invoiceCodesMainFolder + "PurchaseInvoice.aspx";
            fList[Invoice.SALES_WAYBILL_CODE] = invoiceCodesMainFolder + "SalesWaybill.aspx";
            fList[Invoice.PURCHASE_WAYBILL_CODE] = invoiceCodesMainFolder + "PurchaseWaybill.aspx";
            fList[Invoice.SALES_ORDER_SUMMARY_CODE] = invoiceCodesMainFolder + "SalesOrderSummaryPage.aspx";

            // Print pages live under the Design tree, away from the invoice entry pages in the
            // folder above.
            string invoicePrintCodesMainFolder = "~/NPTemelset/Design/" + "Core/Invoice/";
            fList[Invoice.SALES_INVOICE_PRINT_CODE] = invoicePrintCodesMainFolder + "SalesInvoicePrinting.aspx";
            fList[Invoice.PURCHASE_INVOICE_PRINT_CODE] = invoicePrintCodesMainFolder + "PurchaseInvoicePrinting.aspx";
            fList[Invoice.SALES_WAYBILL_PRINT_CODE] = invoicePrintCodesMainFolder + "SalesWaybillPrinting.aspx";
            fList[Invoice.PURCHASE_WAYBILL_PRINT_CODE] = invoicePrintCodesMainFolder + "PurchaseWaybillPrinting.aspx";

            string rqMainFolder = "~/NPTemelset/RQ/";
            fList[RQ.SALES_QUO_SUMMARY_CODE] = rqMainFolder + "RQSummaryPage.aspx";

            // Customer checks and customer promissory notes reuse file names such as
            // "ReceivedSlip.aspx", so only the folder tells these pages apart.
            string cpnCustomerCheckMainFolder = "~/NPTemelset/CPN/CustomerCheck/";
            fList[CheckPromissoryNotes.CUSCHECK_RECEIVEDSLIP_CODE] = cpnCustomerCheckMainFolder + "ReceivedSlip.aspx";
            fList[CheckPromissoryNotes.CUSCHECK_ISSUED_CODE] = cpnCustomerCheckMainFolder + "IssuedSlip.aspx";
            fList[CheckPromissoryNotes.CUSCHECK_ISSUED_GIRO_SLIP_CODE] = cpnCustomerCheckMainFolder + "IssuedToGiroSlip.aspx";
            fList[CheckPromissoryNotes.CUSCHECK_ISSUED_COLLECTION_SLIP_CODE] = cpnCustomerCheckMainFolder + "IssuedToCollectionSlip.aspx";
            fList[CheckPromissoryNotes.CUSCHECK_ISSUED_GUARANTEE_SLIP_CODE] = cpnCustomerCheckMainFolder + "IssuedToGuaranteeSlip.aspx";
            fList[CheckPromissoryNotes.CUSTOMER_CHECK_NO] = cpnCustomerCheckMainFolder + "CheckHistory.aspx";

            string cpnCustomerPNoteMainFolder = "~/NPTemelset/CPN/CustomerPNote/";
            fList[CheckPromissoryNotes.CUSPNOTE_RECEIVEDSLIP_CODE] = cpnCustomerPNoteMainFolder + "ReceivedSlip.aspx";
            fList[CheckPromissoryNotes.CUSPNOTE_ISSUED_GIRO_SLIP_CODE] = cpnCustomerPNoteMainFolder + "IssuedToGiroSlip.aspx";
            fList[CheckPromissoryNotes.CUSPNOTE_ISSUED_COLLECTION_SLIP_CODE] = cpnCustomerPNoteMainFolder + "IssuedToCollectionSlip.aspx";
            fList[CheckPromissoryNotes.CUSPNOTE_ISSUED_GUARANTEE_SLIP_CODE] = cpnCustomerPNoteMainFolder + "IssuedToGuaranteeSlip.aspx";
            fList[CheckPromissoryNotes.CUSTOMER_PNOTE_NO] = cpnCustomerPNoteMainFolder + "PNoteHistory.aspx";

            // Company checks and notes have only an issued slip and a history page each.
            string cpnCompanyCheckMainFolder = "~/NPTemelset/CPN/CompanyCheck/";
            fList[CheckPromissoryNotes.COMPCHECK_ISSUEDSLIP_CODE] = cpnCompanyCheckMainFolder + "IssuedSlip.aspx";
            fList[CheckPromissoryNotes.COMPANY_CHECK_NO] = cpnCompanyCheckMainFolder + "CheckHistory.aspx";

            string cpnCompanyPNoteMainFolder = "~/NPTemelset/CPN/CompanyPNote/";
            fList[CheckPromissoryNotes.COMPPNOTE_ISSUEDSLIP_CODE] = cpnCompanyPNoteMainFolder + "IssuedSlip.aspx";
            fList[CheckPromissoryNotes.COMPANY_PNOTE_NO] = cpnCompanyPNoteMainFolder + "PNoteHistory.aspx";

            string cpnRedirectMainFolder = "~/NPTemelset/CPN/";
            fList[CheckPromissoryNotes.CPN_REDIRECTOR] = cpnRedirectMainFolder + "Redirector.aspx";

            // Template pages sit under NPCommon, not under NPTemelset like the others.
            string templateCodesMainFolder = "~/NPCommon/";
            fList[Dorlevel.Catalog.Catalogs.Code.Common.TEMPLATE_DESIGNER] = templateCodesMainFolder + "TemplateDesigner.aspx";
            fList[Dorlevel.Catalog.Catalogs.Code.Common.TEMPLATE_REGISTRATION] = templateCodesMainFolder + "TemplateDocumentRegistration.aspx";

            string statementCodesMainFolder = "~/NPTemelset/Statement/";
            fList[Statement.STATEMENT_REGISTRATION] = statementCodesMainFolder + "Statement.aspx";
            fList[Statement.STATEMENT_REDIRECTOR] = statementCodesMainFolder + "StatementRedirector.aspx";
        }

		#endregion Constructor

		#region Methods

        /// <summary>
        /// Hashtable returns null for a missing key, so an unknown key gives false; a null codeKey
        /// makes the Hashtable throw ArgumentNullException.
        /// </summary>
        public static bool CheckUrl(string codeKey)
        {
            return RCCoreLib.Assigned(fList[codeKey]);
        }

        /// <summary>
        /// An unknown key gives an empty string, not null, so callers that concatenate still get a
        /// string.
        /// </summary>
        public static string GetNavigateURL(string codeKey)
        {
            object url = fList[codeKey];
            if (!RCCoreLib.Assigned(url))
                return string.Empty;

            return url.ToString();
        }

        /// <summary>
        /// With an unknown key the result is just "?" followed by the form-open key; that key is
        /// HTML-encoded here, while the find-record builder URL-encodes each name and value.
        /// </summary>
        public static string GetNavigateURLForNewRecord(string codeKey)
        {
            return GetNavigateURL(codeKey) + "?" + HttpUtility.HtmlEncode(FormOpenUtils.GetFormOpenKeyForNewRecord());
        }

        /// <summary>
        /// Example: path "~/NPTemelset/Inventory/Items.aspx" with find keys A=1 and B=2 builds
        /// "...Items.aspx?A=1&amp;B=2&amp;", and the trim makes it "...Items.aspx?A=1&amp;B=2".
        /// Hashtable order is not fixed, so the parameters can come out in either order.
        /// </summary>
        public static string GetNavigateURLForFindRecord(string codeKey, LogonDetail recordLogonDetail, Hashtable codeKeysAndValues)
        {
            StringBuilder sbLink = new StringBuilder();
            sbLink.Append(GetNavigateURL(codeKey));
            sbLink.Append("?");

            Hashtable findKeys = FormOpenUtils.GetFormOpenKeyForFindRecord(recordLogonDetail, codeKeysAndValues);

            foreach (DictionaryEntry entry in findKeys)
            {
                // Every value must be non-null, because ToString is called on it.
                sbLink.Append(HttpUtility.UrlEncode(entry.Key.ToString()) + "=" + HttpUtility.UrlEncode(entry.Value.ToString()));
                sbLink.Append("&");
            }

            // Trim strips only '&', so with no find keys the link ends in a bare "?"; the leading
            // '~' keeps the start of the path from being trimmed.
            return sbLink.ToString().Trim(new char[] { '&' });
        }

		#endregion Methods
    }
}
