public partial class NUserControls_NPTemelSet_B2B_Login_B2BLoginRight
{
    protected global::Dorlevel.WEB.UI.RCLabel lbLoginRightTitle;

    protected global::System.Web.UI.WebControls.Panel pnlRightContent;
}
