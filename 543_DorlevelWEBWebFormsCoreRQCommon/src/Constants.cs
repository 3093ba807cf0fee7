/*
 * Holds the parameter-key and cookie-name strings used by the request-order controls and two enums
 * naming control kinds and item image sizes.
 */
namespace Dorlevel.WEB.WebForms.Core.RQ.Common
{
    public static class RQConsts
    {
        public const string CustomerCodeParamKey = "RQUserCustomerCodeParamKey";
        public const string CustomerLimitParamKey = "RQUserCustomerLimitParamKey";
        public const string COOKIE_BRANCH_CODE = "RQBranchCode";
        public const string COOKIE_ENETSIS_LOGINID = "RQEDorlevelLoginID";
    }
    public enum RQInterfaces
    {
        MasterInfo,
        CustomerInfo,
        InnerDetail,
        InventorySearch,
        ItemSearchResultCytara,
        ItemSearchResultGrid,
        AdditionalInfo,
        SingleItemDetail,
        TopSellingItems,
        ShoppingCart,
        AfterSave
    }
    /// <summary>
    /// Small is the zero value, so an unset ItemImageSize is Small.
    /// </summary>
    public enum ItemImageSize
    {
        Small, Medium, Large

    }
}
