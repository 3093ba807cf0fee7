// Language id table: no language table ships with the repo, so the ids are the numbers the callers give
// (or that other callers use for the same field and module); members the callers only name are numbered
// in order from 1.
namespace Dorlevel.Core
{
    /// <summary>
    /// Language resource modules (ResourceType) and the caption ids of their items.
    /// </summary>
    public static class ResourceCls
    {
        /// <summary>
        /// Module id of a language resource (first LanguageResource argument).
        /// </summary>
        public enum ResourceType
        {
            Core = 1,
            Inventory = 4
        }
        /// <summary>
        /// Resource ids of language resources (second LanguageResource argument). Module ResourceType.Core.
        /// </summary>
        public enum CoreLanguageItems
        {
            CUSTOMER = 943,
            FATUIRS_CLASSICNO = 1325,
            FATUIRS_INPUTDATE = 2389,
            FATUIRS_DELIVERYDATE = 503,
            FATUIRS_TYPE = 530,
            FATUIRS_NET_TOTAL = 3425,
            FATUIRS_TOTAL = 933,
            FATUIRS_GENERALDISCOUNT1 = 1637,
            FATUIRS_FREEGIFT = 1135,
            FATUIRS_VAT = 507,
            FATUIRS_PAYMENTDAY = 521,
            FATUIRS_PAYMENTDATE = 2388,
            FATUIRS_INCLUDEVAT = 2446,
            FATUIRS_PROJECTCODE = 1588,
            FATUIRS_TOTALQUANTITY = 1,
            FATUIRS_VATINCLUDEDGROSSTOTAL = 2,
            FATUIRS_VATOFFREEGIFT = 3,
            FATUIRS_FXVALUE = 4,
            FATUIRS_FXTYPE = 513,
            FATUIRS_DELIVERYCURRENTACCOUNT = 1126,
            FATUIRS_SPECIALCODE1 = 1117,
            FATUIRS_SPECIALCODE2 = 1118,
            FATUIRS_LINEDISCOUNTTOTAL = 1128,
            FATUIRS_GENERALDISCOUNT2 = 2913,
            FATUIRS_GENERALDISCOUNT3 = 2914,
            FATUIRS_SUBTOTAL = 5,
            FATUIRS_DESCRIPTION = 729,
            RESTYEAR = 2056,
            FATUIRS_SATICI = 518,
            PRICEDATE = 1909,
            FATUIRS_GENERALCOST1 = 2916,
            FATUIRS_GENERALCOST2 = 2917,
            FATURIRS_CONDITIONCODE = 1907,
            FATURIRS_PAYMENTCODE = 6,
            FATURIRS_CONDITIONCODEDATE = 7,
            EXPORT_TYPE = 2952,
            EXPORT_REFNO = 1871,
            CASH_CODE = 8,
            CRM_OPPORTUNITY_DETAIL_DELIVERYCURRENTACCOUNT = 9
        }
        /// <summary>
        /// Resource ids of language resources (second LanguageResource argument). Module ResourceType.Inventory.
        /// </summary>
        public enum InventoryLanguageItems
        {
            WAREHOUSE = 1,
            DOCUMENT_NO = 2
        }
    }
}
