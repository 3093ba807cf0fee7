public partial class NUserControls_NPTemelSet_Customer_AccFXTransactions
{
    protected global::System.Web.UI.WebControls.HiddenField hfAccountCode;
    protected global::Dorlevel.WEB.UI.LanguageBagExtender LangBag;
    protected global::System.Web.UI.WebControls.DataList CustFXTransactions;
}
