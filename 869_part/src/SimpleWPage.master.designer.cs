public partial class NMasterPages_SimpleWPage
{
    protected global::Dorlevel.WEB.UI.RCDataSource SimpleWPDS;

    protected global::Dorlevel.WEB.UI.RCDataSource SimpleWPDSExport;

    protected global::System.Web.UI.UpdatePanel SimpleWPUpdPAN;
}
