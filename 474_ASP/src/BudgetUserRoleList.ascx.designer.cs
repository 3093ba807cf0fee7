public partial class NUserControls_NPTemelSet_Budget_BudgetUserRoleList
{
    protected global::Dorlevel.WEB.UI.LanguageBagExtender RcLangBagExt;

    protected global::ASP.nusercontrols_nptemelset_budget_rcrolebranchcombo_ascx RCBranchCombo;

    protected global::System.Web.UI.UpdatePanel UpdTop;

    protected global::System.Web.UI.UpdatePanel UpdList;

    protected global::Dorlevel.WEB.UI.Common.DGroup DGUserList;

    protected global::System.Web.UI.UpdatePanel UpdRights;

    protected global::System.Web.UI.WebControls.DataList DlRights;

    protected global::Dorlevel.WEB.UI.Common.RCImgButton RCImgUpdateAll;

    protected global::Dorlevel.WEB.UI.Common.RCImgButton RCDeleteMultiBtn;

    protected global::Dorlevel.WEB.UI.Common.RCImgButton RCAddNewRole;
}
