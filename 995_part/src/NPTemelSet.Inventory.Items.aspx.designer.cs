public partial class NPTemelSet_Inventory_Items
{
    protected global::Dorlevel.WEB.UI.LanguageBagExtender LangBag;
    protected global::System.Web.UI.UpdatePanel m;
    protected global::Dorlevel.WEB.UI.ActionsBand Actions;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl divItemInfo;
    protected global::NUserControls_NPTemelSet_Inventory_ItemInfo ucItemInfo;
    protected global::Dorlevel.WEB.UI.Part.RCDPartManager PM;
    protected global::Dorlevel.WEB.UI.Part.RCDPartASCX dpItemRecords;
    protected global::Dorlevel.WEB.UI.Part.RCDPartASCX dpNewInventoryRecord;
    protected global::Dorlevel.WEB.UI.Part.RCDPartASCX dpItemTransactions;
    protected global::Dorlevel.WEB.UI.Part.RCDPartASCX dpPriceQuantityInfo;
    protected global::Dorlevel.WEB.UI.Part.RCDPartASCX dpLocalDepotBalance;
    protected global::Dorlevel.WEB.UI.Part.RCDPartASCX dpPriceInfo;
    protected global::Dorlevel.WEB.UI.Part.RCDPartASCX dpItemBOMInfo;
    protected global::Dorlevel.WEB.UI.Part.RCDPartASCX dpItemFXTransactions;
}
