// Control fields of the code-behind, from its compiled class ASP/CRMOpportunityMain.ascx.cs.
public partial class NUserControls_NPTemelSet_CRM_CRMOpportunityMain
{
    protected global::System.Web.UI.UpdatePanel UpdMain;
    protected global::Dorlevel.WEB.UI.LanguageBagExtender RcLangBagExt;
    protected global::CRMCandidateOpportunityBase OppMainControl;
    protected global::Dorlevel.WEB.UI.Common.DGroup DGCF;
    protected global::Dorlevel.WEB.UI.CRMOpportunityCustomFields CRMOpportunityCustomfields1;
    protected global::NUserControls_NPTemelSet_CRM_CRMOpportunityInventory oppInv;
}
