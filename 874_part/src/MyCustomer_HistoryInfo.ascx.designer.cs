// Controls that HistoryInfo.ascx declares and the code-behind does not.
public partial class MyCustomer_HistoryInfo
{
    protected global::System.Web.UI.WebControls.Panel pnlHistoryInfo;
    protected global::System.Web.UI.HtmlControls.HtmlTable tblHistoryInfo;
    protected global::System.Web.UI.HtmlControls.HtmlTable tblHeader;
    protected global::System.Web.UI.HtmlControls.HtmlTable tblData;
}
