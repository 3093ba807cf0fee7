// Language id table: no language table ships with the repo, so the ids are the numbers the callers give
// (or that other callers use for the same field and module); members the callers only name are numbered
// in order from 1.
namespace Dorlevel.Core.UI
{
    /// <summary>
    /// Resource ids of language resources (second LanguageResource argument). Module: Catalogs.Language.Core.Customer.Customer.
    /// </summary>
    public enum CUSTOMER_LANGUAGE_IDS
    {
        GROUPCODE = 1,
        DESCRIPTION = 2,
        CUSTOMER_CODE = 3,
        TRAN_TYPES = 4,
        YEAR = 5,
        REPORT_WITH_SUMMARY = 6,
        REPORT_AUTO_FX_DATE = 7,
        REPORT_AUTO_FX_RATE = 8,
        REPORT_AUTO_FX_TL_CONVERSION = 9,
        AUTO_SEND_SMS = 10,
        AUTO_SEND_MAIL = 11,
        REPORT_PRINT_WEIGHTED_TOTAL = 12,
        REPORT_PRINT_GROUP_CODE = 13,
        INSTALLMENT_CATEGORY = 14,
        BREAK_NEW_PAGE_ON_EACH_CUSTOMER_GROUPING = 15,
        PRINT_CUSTOMER_DETAILS = 16,
        PRINT_BRANCH_CODE = 17,
        PRINT_INVOICE_DETAILS = 18,
        REPORT_WRITE_PAYMENT_DAY_TO_USER_DEFINED_FIELD = 19,
        REPORT_INSERT_EXTRA_FIELDS = 20,
        TRANSACTION_LOWER_DATE = 21,
        DUE_DATE_LOWER_LIMIT = 22,
        INCLUDE_ZERO_BALANCED = 23,
        REPORT_PRINT_LAST_INVOICE_OR_PAY_DATE = 24,
        REPORT_PRINT_CUST_SUB_CODES = 25,
        BASE_DATE = 26,
        DUE_DATE_LIMIT_DATE = 27,
        INCLUDE_OPENING_TRAN = 28,
        INVOICEACCOUNT_CODE = 29,
        NAME = 30,
        INVOICEACCOUNT_DESCRIPTION = 31,
        GSM_NO = 32,
        CUSTOMER_INFO = 33,
        PAYMENTCODE = 34,
        LOCKED = 35
    }
}
