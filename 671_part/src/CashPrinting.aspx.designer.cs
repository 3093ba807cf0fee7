// Controls of CashPrinting.aspx that the code-behind reads (the markup's IDs).
public partial class NPTemelSet_Design_Core_Cash_CashPrinting
{
    protected global::Dorlevel.WEB.UI.LanguageBagExtender lbe;
    protected global::System.Web.UI.UpdatePanel u;
    protected global::Dorlevel.WEB.UI.Common.DGroup dg;
    protected global::System.Web.UI.WebControls.Panel pnl;
}
