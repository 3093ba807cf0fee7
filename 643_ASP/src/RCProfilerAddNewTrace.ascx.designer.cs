// Controls of RCProfilerAddNewTrace.ascx that the code-behind reads and the compiled class
// ASP.nusercontrols_npcommon_rcp_rcprofileraddnewtrace_ascx sets.
public partial class NUserControls_NPCommon_RCP_RCProfilerAddNewTrace
{
    protected global::Dorlevel.WEB.UI.LanguageBagExtender langbagext;
    protected global::Dorlevel.WEB.UI.RCLabel lblPurpose;
    protected global::Dorlevel.WEB.UI.Editors.RCMultiLineEdit RCTextPurpose;
    protected global::Dorlevel.WEB.UI.Tree.RCWebTree RCConstraintTree;
    protected global::Dorlevel.WEB.UI.Common.RCImgButton btnClearConstraints;
    protected global::Dorlevel.WEB.UI.Common.DGroup dgrpTree;
    protected global::Dorlevel.WEB.UI.Tree.RCWebTree RCServicesTree;
    protected global::System.Web.UI.WebControls.View ViewServiceCons;
    protected global::Dorlevel.WEB.UI.Editors.RCCheckBoxList CheckBoxListItems;
    protected global::System.Web.UI.WebControls.View ViewItemsCons;
    protected global::ASP.nusercontrols_npcommon_userselection_ascx UserSelectionCtrl;
    protected global::System.Web.UI.WebControls.View ViewUsersCons;
    protected global::System.Web.UI.WebControls.MultiView MultiViewConstraints;
    protected global::System.Web.UI.UpdatePanel Uppnl;
    protected global::Dorlevel.WEB.UI.Common.DGroup dgrpMultiView;
    protected global::System.Web.UI.WebControls.Button btnStartTrace;
    protected global::System.Web.UI.WebControls.Panel PNL;
}
