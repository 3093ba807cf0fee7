/// <summary>
/// Controls of CondUserControl.ascx, filled by its compiled class (ASP.nusercontrols_filter_condusercontrol_ascx).
/// </summary>
public partial class CondUserControl
{
    protected global::System.Web.UI.WebControls.Panel pnlTable;
    protected global::System.Web.UI.WebControls.Label lblNumber;
    protected global::System.Web.UI.WebControls.DropDownList FieldNames;
    protected global::System.Web.UI.WebControls.DropDownList opList;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl valSpan1;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl valSpan2;
    protected global::System.Web.UI.WebControls.Image hoverImage;
    protected global::System.Web.UI.WebControls.ImageButton btnRemove;
    protected global::System.Web.UI.WebControls.Panel pnlDefaultValues;
    protected global::System.Web.UI.HtmlControls.HtmlTable tblDate;
    protected global::System.Web.UI.HtmlControls.HtmlTable tblNumeric;
}
