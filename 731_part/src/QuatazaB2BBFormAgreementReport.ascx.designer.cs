// Controls of QuatazaB2BBFormAgreementReport.ascx that the code-behind reads (the markup's IDs).
public partial class QuatazaB2BBFormAgreementReport
{
    protected global::System.Web.UI.UpdatePanel upItems;
    protected global::System.Web.UI.HtmlControls.HtmlTable tGrid;
    protected global::System.Web.UI.WebControls.DataGrid dlItems;
    protected global::System.Web.UI.HtmlControls.HtmlTable divDet;
    protected global::System.Web.UI.WebControls.DetailsView detRisk;
    protected global::Dorlevel.WEB.UI.Common.RCImgButton btnOk;
    protected global::Dorlevel.WEB.UI.Common.RCImgButton btnCancel;
    protected global::System.Web.UI.HtmlControls.HtmlTableCell trTxt;
    protected global::System.Web.UI.WebControls.Label lblCancel;
    protected global::System.Web.UI.WebControls.TextBox txtCancel;
}
