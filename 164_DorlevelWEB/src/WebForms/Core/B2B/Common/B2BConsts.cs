/*
 * Holds the string keys that B2B pages share for parameters, cookies and template orders. It also
 * defines enums that name the B2B interface sections and the item image sizes.
 */
namespace Dorlevel.WEB.WebForms.Core.B2B.Common
{
    public static class B2BConsts
    {
        public const string CustomerCodeParamKey = "B2BUserCustomerCodeParamKey";
        public const string CustomerLimitParamKey = "B2BUserCustomerLimitParamKey";
        public const string COOKIE_BRANCH_CODE = "B2BBranchCode";
        public const string COOKIE_ENETSIS_LOGINID = "B2BEDorlevelLoginID";
        /// <summary>
        /// Ends in an underscore, ready to have an identifier appended to form a per-template key.
        /// </summary>
        public const string TEMPLATE_ORDER_KEY = "TEMPLATEORDER_";
    }

    /// <summary>
    /// Values run from 0 to 11, one for each B2B section.
    /// </summary>
    public enum B2BInterfaces
    {
        MasterInfo = 0,
        CustomerInfo = 1,
        InnerDetail = 2,
        InventorySearch = 3,
        ItemSearchResultCytara = 4,
        ItemSearchResultGrid = 5,
        AdditionalInfo = 6,
        SingleItemDetail = 7,
        TopSellingItems = 8,
        ShoppingCart = 9,
        AfterSave = 10,
        EditItemDetail = 11
    }

    public enum ItemImageSize
    {
        Small = 0,
        Medium = 1,
        Large = 2
    }
}
