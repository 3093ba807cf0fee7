public partial class NUserControls_NPTemelSet_Accounting_AccountList
{
    protected global::System.Web.UI.UpdatePanel upAccounts;

    protected global::System.Web.UI.WebControls.Panel AccountListGrid;
}
