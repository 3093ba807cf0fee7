/// <summary>
/// The controls of CashFinalState.ascx that its code-behind and compiled class use, set by the compiled class when
/// it builds the date bar, the final state list and the chart.
/// </summary>
public partial class NUserControls_NPTemelSet_Cash_CashFinalState
{
    protected global::Dorlevel.WEB.UI.LanguageBagExtender langBagEx;

    protected global::Dorlevel.WEB.UI.RCLabel rclbStartDate;

    protected global::Dorlevel.WEB.UI.Editors.RCDateChooser rcdcBasTar;

    protected global::Dorlevel.WEB.UI.Editors.RCDateChooser rcdcBitTar;

    protected global::System.Web.UI.WebControls.ImageButton ibRefresh;

    protected global::System.Web.UI.WebControls.DataList dlFinalList;

    protected global::System.Web.UI.WebControls.Panel pnlFinalList;

    protected global::Dorlevel.WEB.UI.Charts.RCColumnChart fPipelineColumnChart;

    protected global::System.Web.UI.WebControls.Panel pnlFinalDiagram;

    protected global::System.Web.UI.HtmlControls.HtmlTable tblFinalList;

    protected global::System.Web.UI.UpdatePanel upCashFinSt;
}
