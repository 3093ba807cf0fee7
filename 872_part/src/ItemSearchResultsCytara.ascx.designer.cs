public partial class NUserControls_NPTemelSet_B2B_Order_ItemSearchResultsCytara
{
    protected global::Dorlevel.WEB.ClientWindow.ClientWindowOpener ClientWindowOpener1;
    protected global::System.Web.UI.WebControls.LinkButton btnFirst;
    protected global::System.Web.UI.WebControls.LinkButton btnPrev;
    protected global::System.Web.UI.WebControls.Label lblPageNumTop;
    protected global::System.Web.UI.WebControls.LinkButton btnNext;
    protected global::System.Web.UI.WebControls.LinkButton btnLast;
    protected global::System.Web.UI.WebControls.Repeater rptData;
    protected global::System.Web.UI.WebControls.LinkButton btnFirstC;
    protected global::System.Web.UI.WebControls.LinkButton btnPrevC;
    protected global::System.Web.UI.WebControls.Label lblPageNumBottom;
    protected global::System.Web.UI.WebControls.LinkButton btnNextC;
    protected global::System.Web.UI.WebControls.LinkButton btnLastC;
}
