// Control fields of CRMSelectCustomer.ascx (its designer file is not in the first commit): the controls
// that the compiled class ASP.nusercontrols_nptemelset_crm_crmselectcustomer_ascx fills.
public partial class NUserControls_NPTemelSet_CRM_CRMSelectCustomer
{
    protected global::Dorlevel.WEB.UI.LanguageBagExtender RcLangBagExt;
    protected global::System.Web.UI.WebControls.CheckBox chbAllCustomers;
    protected global::System.Web.UI.HtmlControls.HtmlTableRow rowAllCustomers;
    protected global::Dorlevel.WEB.UI.Editors.RCRadioButtonList rbListType;
    protected global::Dorlevel.WEB.UI.Common.DGroup dgrpType;
    protected global::Dorlevel.WEB.UI.Editors.RCRadioButtonList rbListState;
    protected global::Dorlevel.WEB.UI.Common.DGroup dgrpStatus;
    protected global::System.Web.UI.HtmlControls.HtmlTableRow rowFilters;
    protected global::System.Web.UI.HtmlControls.HtmlTableCell tdGrid;
    protected global::System.Web.UI.UpdatePanel u;
}
