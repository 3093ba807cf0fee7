public partial class NPTemelSet_Inventory_ItemTrancsations
{
    protected global::Dorlevel.WEB.UI.LanguageBagExtender LangBag;
    protected global::System.Web.UI.UpdatePanel upMain;
    protected global::Dorlevel.WEB.UI.ActionsBand Actions;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl divItemInfo;
    protected global::NUserControls_NPTemelSet_Inventory_ItemInfo ucItemInfo;
    protected global::Dorlevel.WEB.UI.Part.RCDPartManager PartManager;
    protected global::Dorlevel.WEB.UI.Part.RCDPartASCX dpItemRecords;
    protected global::Dorlevel.WEB.UI.Part.RCDPartASCX dpItemTransactions;
}
