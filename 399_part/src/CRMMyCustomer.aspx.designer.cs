// Controls of CRMMyCustomer.aspx that the code-behind reads (the markup's IDs).
public partial class CRMMyCustomer
{
    protected global::System.Web.UI.UpdatePanel UpdPage;
    protected global::Dorlevel.WEB.UI.LanguageBagExtender RcLangExt;
    protected global::Dorlevel.WEB.UI.ActionsBand PageActions;
    protected global::NUserControls_NPTemelSet_CRM_CRMCustomerInfo RCCustomerInfo;
    protected global::Dorlevel.WEB.UI.Part.RCDPartManager PartManager;
    protected global::Dorlevel.WEB.UI.Part.RCDPartASCX DPTumCaSabitGrid;
    protected global::Dorlevel.WEB.UI.Part.RCDPartASCX DPMyCustomerInfo;
    protected global::Dorlevel.WEB.UI.Part.RCDPartASCX DPMyCustExtInfStngs;
}
