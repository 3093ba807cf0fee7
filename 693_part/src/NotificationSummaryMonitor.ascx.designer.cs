// Controls of NotificationSummaryMonitor.ascx that the code-behind reads; the compiled class
// ASP.nusercontrols_npcommon_ntf_notificationsummarymonitor_ascx (ASP/NotificationSummaryMonitor.ascx.cs) builds them.
public partial class NUserControls_NPCommon_NTF_NotificationSummaryMonitor
{
    protected global::Dorlevel.WEB.UI.LanguageBagExtender LanguageBagExtender;
    protected global::Dorlevel.WEB.UI.RCLabel RCLabelListingOptionToolTitle;
    protected global::System.Web.UI.WebControls.ImageButton ImageImageButtonRefreshMessageList;
    protected global::System.Web.UI.WebControls.Menu MenuMessageListOptions;
    protected global::Dorlevel.WEB.UI.RCLabel RCLabelCategoryToolTitle;
    protected global::Dorlevel.WEB.UI.Editors.RCCheckBox RCCheckBoxYellow;
    protected global::System.Web.UI.WebControls.Label LabelYellow;
    protected global::Dorlevel.WEB.UI.Editors.RCCheckBox RCCheckBoxRed;
    protected global::System.Web.UI.WebControls.Label LabelRed;
    protected global::Dorlevel.WEB.UI.Editors.RCCheckBox RCCheckBoxBlue;
    protected global::System.Web.UI.WebControls.Label LabelBlue;
    protected global::Dorlevel.WEB.UI.Editors.RCCheckBox RCCheckBoxPurple;
    protected global::System.Web.UI.WebControls.Label LabelPurple;
    protected global::Dorlevel.WEB.UI.Editors.RCCheckBox RCCheckBoxOrange;
    protected global::System.Web.UI.WebControls.Label LabelOrange;
    protected global::Dorlevel.WEB.UI.Editors.RCCheckBox RCCheckBoxGreen;
    protected global::System.Web.UI.WebControls.Label LabelGreen;
    protected global::System.Web.UI.WebControls.ImageButton ImageButtonSaveCategorySettings;
    protected global::Dorlevel.WEB.UI.RCLabel RCLabelMessageMonitorPreferencesToolTitle;
    protected global::Dorlevel.WEB.UI.RCLabel RCLabelMessageCount;
    protected global::System.Web.UI.WebControls.TextBox TextBoxMessageCount;
    protected global::Dorlevel.WEB.UI.RCLabel RCLabelMonitorTimer;
    protected global::Dorlevel.WEB.UI.Editors.RCRadioButtonList RCRadioButtonListTimeInterval;
    protected global::System.Web.UI.WebControls.TextBox TextBoxTimeInterval;
    protected global::Dorlevel.WEB.UI.RCLabel RCLabelMinutes;
    protected global::System.Web.UI.WebControls.ImageButton ImageButtonSavePreferences;
    protected global::System.Web.UI.Timer TimerOfMessages;
    protected global::System.Web.UI.WebControls.Panel PanelOfNtfMessages;
    protected global::System.Web.UI.UpdatePanel UpdatePanelOfMessages;
}
