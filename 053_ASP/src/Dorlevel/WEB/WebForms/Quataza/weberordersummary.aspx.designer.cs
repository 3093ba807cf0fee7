namespace Dorlevel.WEB.WebForms.Quataza
{
    // Controls of QuatazaOrderSummary.aspx that its compiled class (ASP.customization_quataza_b2b_weberordersummary_aspx)
    // fills and this page's code reads.
    public partial class QuatazaOrderSummary
    {
        protected global::System.Web.UI.HtmlControls.HtmlTable tblDet;
        protected global::System.Web.UI.WebControls.DataGrid dlItems;
        protected global::System.Web.UI.HtmlControls.HtmlTable Table1;
        protected global::System.Web.UI.WebControls.Panel pnlItem;
        protected global::System.Web.UI.WebControls.Label lblWarn;
        protected global::System.Web.UI.WebControls.Panel pnlWarn;
        protected global::System.Web.UI.HtmlControls.HtmlForm formH;
        protected global::System.Web.UI.WebControls.Label Label1;
        protected global::System.Web.UI.WebControls.Label Label2;
        protected global::System.Web.UI.WebControls.Label Label3;
        protected global::System.Web.UI.WebControls.Label Label4;
        protected global::System.Web.UI.WebControls.Label Label5;
        protected global::System.Web.UI.WebControls.Label Label6;
        protected global::System.Web.UI.WebControls.Label Label7;
        protected global::System.Web.UI.WebControls.Label Label8;
        protected global::System.Web.UI.WebControls.Label Label9;
        protected global::System.Web.UI.WebControls.Label Label10;
        protected global::System.Web.UI.WebControls.Label Label11;
        protected global::System.Web.UI.WebControls.Label Label12;
    }
}
