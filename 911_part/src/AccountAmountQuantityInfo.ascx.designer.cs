/// <summary>
/// Designer half of AccountAmountQuantityInfo.ascx: the controls its markup declares.
/// </summary>
public partial class NUserControls_NPTemelSet_Accounting_AccountAmountQuantityInfo
{
    protected global::System.Web.UI.WebControls.HiddenField hfAccountCode;
    protected global::Dorlevel.WEB.UI.LanguageBagExtender LangBag;
    protected global::System.Web.UI.WebControls.DataList dlAmountQuantityInfo;
}
