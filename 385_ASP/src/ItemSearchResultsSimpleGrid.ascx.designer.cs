public partial class NUserControls_NPTemelSet_B2B_Order_ItemSearchResultsSimpleGrid
{
    protected global::Dorlevel.WEB.ClientWindow.ClientWindowOpener ClientWindowOpener1;
    protected global::System.Web.UI.UpdatePanel upGrid;
    protected global::System.Web.UI.WebControls.GridView isrGrid;
}
