public partial class NUserControls_NPTemelSet_MRP_MRPProcessAJMCtrl
{
    protected global::Dorlevel.WEB.UI.LanguageBagExtender RcLangBagExt;
    protected global::System.Web.UI.WebControls.MultiView mvMRP;
    protected global::System.Web.UI.WebControls.View vwRPG;
    protected global::NUserControls_NPTemelSet_MRP_RequirementPlanGenerationCtrl RPGSet;
    protected global::Dorlevel.WEB.UI.Common.RCImgButton RPGNext;
    protected global::System.Web.UI.WebControls.View vwPrm;
    protected global::NUserControls_NPTemelSet_MRP_MaterialRequirementPlanningCtrl MRPSet;
    protected global::Dorlevel.WEB.UI.Common.RCImgButton MRPBack;
    protected global::Dorlevel.WEB.UI.Common.RCImgButton BtnNext;
    protected global::System.Web.UI.WebControls.View vwAJM;
    protected global::Dorlevel.WEB.UI.Common.DGroup DGAJM;
    protected global::NUserControls_NPCommon_TALNEVIASettings TALNEVIASettingsCtrl;
    protected global::Dorlevel.WEB.UI.Common.RCImgButton btnBack;
    protected global::Dorlevel.WEB.UI.Common.RCImgButton RCSaveBtn;
}
