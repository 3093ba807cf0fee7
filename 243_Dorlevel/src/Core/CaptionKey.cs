// Language id table: no language table ships with the repo, so the ids are the numbers the callers give
// (or that other callers use for the same field and module); members the callers only name are numbered
// in order from 1.
namespace Dorlevel.Core
{
    /// <summary>
    /// Resource ids of language resources (second LanguageResource argument).
    /// </summary>
    public static class CaptionKey
    {
        public const int INV_ITEM_UNITS_FORM_DESCLABEL = 1;
        public const int INV_INVENTORY_FREE_COST_WAREHOUSE_REPORT_FORM_DESCLABEL = 2;
        public const int INV_TRANSACTION_SUMMARY = 3;
        public const int INV_INVENTORY_PRICE_LIST_FORM_DESCLABEL = 4;
        public const int INV_TRANSACTION_LIST = 5;
        public const int INV_INVENTORY_WAREHOUSE_REPORT_LAST_PRICE_FORM_DESCLABEL = 6;
        public const int INV_INVENTORY_FIRST_IN_FIRST_OUT_FORM_DESCLABEL = 7;
        public const int INV_INVENTORY_DATE_INTERVAL_SUMMARY_FORM_DESCLABEL = 8;
        public const int INV_INVENTORY_UNSOLD_ITEMS_LIST_DESC = 9;
        public const int INV_TRANSACTION_MONTHLY_SUMMARY = 10;
        public const int INV_ITEM_TRANS_CANCEL = 11;
        public const int INVENTORY_CODE = 12;
        public const int INV_INVENTORY_MODIFY_ITEM_CODE_DESC = 13;
        public const int INV_ITEM_GENERATE_PRICES = 14;
    }
}
