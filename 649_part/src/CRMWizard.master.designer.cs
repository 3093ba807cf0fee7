// Controls of CRMWizard.master that the code-behind reads; the compiled class
// ASP.nmasterpages_core_crm_crmwizard_master (ASP/CRMWizard.master.cs) builds them.
public partial class NMasterPages_Core_CRM_CRMWizard
{
    protected global::Dorlevel.WEB.UI.LanguageBagExtender langBagExtender;
    protected global::System.Web.UI.UpdatePanel upMain;
    protected global::Dorlevel.WEB.UI.RCLabel lblHeader;
    protected global::System.Web.UI.WebControls.Wizard wizard;
    protected global::System.Web.UI.WebControls.WizardStep DSWS;
    protected global::Dorlevel.WEB.UI.Common.DGroup dgDS;
    protected global::Dorlevel.WEB.UI.Editors.RCRadioButtonList rbViews;
    protected global::System.Web.UI.HtmlControls.HtmlTableRow trViews;
    protected global::Dorlevel.WEB.UI.RCLabel lblView;
    protected global::System.Web.UI.WebControls.DropDownList cbViews;
    protected global::System.Web.UI.WebControls.WizardStep SFWS;
    protected global::Dorlevel.WEB.UI.Common.DGroup dgFP;
    protected global::NUserControls_NPCommon_SearchEditor searchCtrl;
    protected global::System.Web.UI.WebControls.WizardStep RWS;
    protected global::Dorlevel.WEB.UI.Common.DGroup dgRec;
    protected global::System.Web.UI.WebControls.GridView grid;
    protected global::System.Web.UI.WebControls.WizardStep CMWS;
    protected global::Dorlevel.WEB.UI.Common.DGroup dgMatch;
    protected global::NUserControls_NPCommon_RCColumnMatchingControl rcColumnMatchingControl;
    protected global::System.Web.UI.WebControls.WizardStep AJMWS;
    protected global::Dorlevel.WEB.UI.Common.DGroup dgAJM;
    protected global::NUserControls_NPCommon_TALNEVIASettings ucAJM;
    protected global::System.Web.UI.WebControls.WizardStep FinWS;
    protected global::Dorlevel.WEB.UI.Common.DGroup dgFin;
    protected global::Dorlevel.WEB.UI.RCLabel lblSummary;
    protected global::Dorlevel.WEB.UI.Common.DGroup dgSave;
    protected global::Dorlevel.WEB.UI.RCLabel lblSave;
    protected global::System.Web.UI.WebControls.CheckBox cbSave;
    protected global::System.Web.UI.HtmlControls.HtmlTableRow trDesc;
    protected global::Dorlevel.WEB.UI.RCLabel lblDesc;
    protected global::System.Web.UI.WebControls.TextBox mleDesc;
    protected global::System.Web.UI.WebControls.CheckBox cbPreview;
    protected global::Dorlevel.WEB.UI.Common.DGroup dgRecords;
    protected global::System.Web.UI.WebControls.GridView gridIR;
    protected global::System.Web.UI.WebControls.WizardStep CompleteWS;
    protected global::Dorlevel.WEB.UI.RCLabel lblLog;
}
