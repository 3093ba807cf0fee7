// Language id table: no language table ships with the repo, so the ids are the numbers the callers give
// (or that other callers use for the same field and module); members the callers only name are numbered
// in order from 1.
namespace Dorlevel.Core.LanguageManager.Resources.Resources_TR
{
    /// <summary>
    /// Caption ids of the core screens, one table a module (module LanguageModules.CORE).
    /// </summary>
    public static class LanguageItemsCore
    {
        /// <summary>
        /// Resource ids of language resources (second LanguageResource argument).
        /// </summary>
        public enum Inventory
        {
            ITEM_CODE = 506,
            ITEM_DESP = 507,
            MEASURING_UNIT_1 = 2078,
            MEASURING_UNIT_2 = 2079,
            PAYMENT_NUMERATOR_1 = 1,
            PAYMENT_DENOMINATOR_1 = 2,
            UNIT = 757,
            PAYMENT_NUMERATOR_2 = 3,
            PAYMENT_DENOMINATOR_2 = 4,
            RISK_DURATION = 5,
            FIXED_ASSET = 6,
            GROUP_CODE = 446,
            INV_CODE_1 = 447,
            MANIFACTURER_CODE = 519,
            SYPLIER = 7,
            PRICE_UNIT = 8,
            SALES_FX_TYPE = 9,
            FX_COST_PRICE = 10,
            INVENTORYREGISTRATION_FRM_CHKACCOUNTDETAILCODE = 11,
            UNIT_GRAVITY = 12,
            TRANSPORT_AMOUNT = 13,
            INVENTORYREGISTRATION_FRM_CHKDOVIZBUYINGCURRENCY = 14,
            DEPOT_CODE = 556,
            PREVIOUS_CODE = 15,
            NEXT_CODE = 16,
            BARCODE1 = 17,
            BARCODE2 = 18,
            BARCODE3 = 19,
            VOLUME_CODE = 20,
            POINT_VALUE = 21,
            SCALE_PRODUCT = 22,
            UNIT_POINT = 23,
            PRICE_CODE = 24,
            PRICE_ORDER = 25,
            DUTY_RATE_CODE = 26,
            WIDTH = 1368,
            LENGTH = 1369,
            HEIGTH = 1862,
            LAST_INVENTORY_CODE = 27,
            FICTIVE_PRODUCT = 28,
            CONFIGURE = 29,
            SUPER_RECIPE_EXISTS = 30,
            RELATED_ITEM_CODE = 31,
            CONFIGURATION_CODE = 32
        }
    }
}
