// Controls of SalesWaybillPrinting.aspx that the code-behind reads (the markup's IDs).
public partial class SalesWaybillPrinting
{
    protected global::System.Web.UI.UpdatePanel u;
    protected global::Dorlevel.WEB.UI.Common.DGroup d;
    protected global::System.Web.UI.WebControls.Panel p;
}
