// Controls of CatalogDisplay.aspx (the markup's IDs) that the code-behind does not declare, filled by its compiled class.
public partial class NPTemelSet_B2B_LookUpCatalog_CatalogDisplay
{
    protected global::System.Web.UI.WebControls.Panel pnlButtonArea;
    protected global::Dorlevel.WEB.UI.Common.RCImgButton ImgbtnSearch;
    protected global::System.Web.UI.UpdatePanel pnlGridArea;
}
