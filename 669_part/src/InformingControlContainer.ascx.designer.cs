// Control fields of the code-behind, built by its compiled class ASP.nusercontrols_nptemelset_b2b_common_informingcontrolcontainer_ascx (no markup).
public partial class NUserControls_NPTemelSet_B2B_Common_InformingControlContainer {
    protected global::Dorlevel.WEB.UI.LanguageBagExtender langBagExtender;
    protected global::System.Web.UI.WebControls.MultiView mvMain;
    protected global::System.Web.UI.WebControls.View viewAllMessages;
    protected global::System.Web.UI.HtmlControls.HtmlTableRow trAlarm;
    protected global::Dorlevel.WEB.UI.RCLabel lblAlarm;
    protected global::System.Web.UI.WebControls.Panel pnlAlarmMessages;
    protected global::AjaxControlToolkit.CollapsiblePanelExtender collapsiblePnllExtenderAlarm;
    protected global::System.Web.UI.HtmlControls.HtmlTableRow trInfo;
    protected global::Dorlevel.WEB.UI.RCLabel lblInfo;
    protected global::System.Web.UI.WebControls.Panel pnlInfoMessages;
    protected global::AjaxControlToolkit.CollapsiblePanelExtender collapsiblePnlExtenderInfo;
    protected global::System.Web.UI.HtmlControls.HtmlTableRow trWarning;
    protected global::Dorlevel.WEB.UI.RCLabel lblWarning;
    protected global::System.Web.UI.WebControls.Panel pnlWarningMessages;
    protected global::AjaxControlToolkit.CollapsiblePanelExtender collapsiblePnlExtenderWarning;
    protected global::System.Web.UI.WebControls.View viewNoMessage;
    protected global::ASP.nusercontrols_showmessage_ascx ucShowMessage;
}
