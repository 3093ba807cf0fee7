public partial class NPTemelSet_Customer_Accounts
{
    protected global::Dorlevel.WEB.UI.LanguageBagExtender LangBag;
    protected global::Dorlevel.WEB.UI.ActionsBand Actions;
    protected global::ASP.nusercontrols_nptemelset_customer_accountinfo_ascx UCAccountInfo;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl divAccountInfo;
    protected global::Dorlevel.WEB.UI.Part.RCDPartASCX dpCurrentAccountList;
    protected global::Dorlevel.WEB.UI.Part.RCDPartASCX dpAccountCard;
    protected global::Dorlevel.WEB.UI.Part.RCDPartASCX dpAccTransactionList;
    protected global::Dorlevel.WEB.UI.Part.RCDPartASCX dpAccFXTransaction;
    protected global::Dorlevel.WEB.UI.Part.RCDPartASCX dpAccContactList;
    protected global::Dorlevel.WEB.UI.Part.RCDPartManager PM;
    protected global::System.Web.UI.UpdatePanel m;
}
