// Control fields of CrmComplaintManagementCenter.aspx (its designer file is not in the first commit): the
// controls of the markup that the code-behind uses, filled by the compiled control tree.
public partial class NPTemelSet_CRM_Reports_CrmComplaintManagementCenter
{
    protected global::Dorlevel.WEB.UI.LanguageBagExtender RcLangBagExt;
    protected global::System.Web.UI.UpdatePanel upMain;
    protected global::Dorlevel.WEB.UI.ActionsBand PageActions;
    protected global::Dorlevel.WEB.UI.Part.RCDPartManager DPartManager;
    protected global::Dorlevel.WEB.UI.Part.RCDPartASCX DPSummary;
    protected global::Dorlevel.WEB.UI.Part.RCDPartASCX DPGrid;
    protected global::Dorlevel.WEB.UI.Part.RCDPartASCX DPRepresentative;
    protected global::Dorlevel.WEB.UI.Part.RCDPartASCX DPCompChartByCustRep;
}
