public partial class NUserControls_NPTemelSet_Inventory_ItemPriceQuantityInfo {
    // Control fields of the markup (ItemPriceQuantityInfo.ascx); the compiled class assigns them.
    protected global::System.Web.UI.WebControls.HiddenField hfItemCode;
    protected global::Dorlevel.WEB.UI.LanguageBagExtender LangBag;
    protected global::Dorlevel.WEB.UI.Common.DGroup rcdgInOutInfo;
    protected global::Dorlevel.WEB.UI.Common.DGroup rcdgCurrentPriceInfo;
    protected global::Dorlevel.WEB.UI.Common.DGroup rcdgCustomer;
    protected global::Dorlevel.WEB.UI.Common.DGroup rcdgSeller;
    protected global::NUserControls_NPCommon_InfoDisplay ucItemInQuantity;
    protected global::NUserControls_NPCommon_InfoDisplay ucItemOutQuantity;
    protected global::NUserControls_NPCommon_InfoDisplay ucItemBalanceQuantity;
    protected global::NUserControls_NPCommon_InfoDisplay ucItemInAmount;
    protected global::NUserControls_NPCommon_InfoDisplay ucItemOutAmount;
    protected global::NUserControls_NPCommon_InfoDisplay ucNetPrice;
    protected global::NUserControls_NPCommon_InfoDisplay ucLastGrossPrice;
    protected global::NUserControls_NPCommon_InfoDisplay ucQuantityOnWay;
    protected global::NUserControls_NPCommon_InfoDisplay ucUnitCost;
    protected global::NUserControls_NPCommon_InfoDisplay ucFXUnitCost;
    protected global::NUserControls_NPCommon_InfoDisplay ucReservedItem;
    protected global::NUserControls_NPCommon_InfoDisplay ucTotalOrder;
    protected global::NUserControls_NPCommon_InfoDisplay ucTotalDelivery;
    protected global::NUserControls_NPCommon_InfoDisplay ucOrderBalance;
    protected global::NUserControls_NPCommon_InfoDisplay ucSellerTotalOrder;
    protected global::NUserControls_NPCommon_InfoDisplay ucSellerTotalDelivery;
    protected global::NUserControls_NPCommon_InfoDisplay ucSellerOrderBalance;
}
