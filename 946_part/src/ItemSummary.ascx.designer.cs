public partial class NUserControls_NPTemelSet_Inventory_ItemSummary
{
    protected global::NUserControls_NPTemelSet_Inventory_ItemPriceQuantityInfo ItemPriceQuantityInfo;
    protected global::NUserControls_NPTemelSet_Inventory_ItemFXTransactions ItemFXTransactions;
    protected global::NUserControls_NPTemelSet_Inventory_ItemPriceInfo ItemPriceInfo;
    protected global::NUserControls_NPTemelSet_Inventory_ItemBOMInfo ItemBOMInfo;
    protected global::NUserControls_NPTemelSet_Inventory_ItemLocalDepotBalance ItemLocalDepotBalance;
}
