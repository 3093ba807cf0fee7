// Controls of PurchaseInvoiceNLDV.ascx that the code-behind reads (the markup's IDs).
public partial class PurchaseInvoiceNLDV
{
    protected global::Dorlevel.WEB.UI.LanguageBagExtender RcLangBagExt;
    protected global::System.Web.UI.HtmlControls.HtmlInputHidden inputCode;
    protected global::System.Web.UI.HtmlControls.HtmlTableCell d;
}
