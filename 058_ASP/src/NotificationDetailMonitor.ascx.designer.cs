// Control fields of the code-behind that the compiled class ASP.nusercontrols_npcommon_ntf_notificationdetailmonitor_ascx fills.
public partial class NUserControls_NPCommon_NTF_NotificationDetailMonitor {
    protected global::System.Web.UI.WebControls.TextBox TextBoxSearchKey;
    protected global::AjaxControlToolkit.TextBoxWatermarkExtender WaterExSearchKey;
    protected global::System.Web.UI.WebControls.ImageButton ImageSearch;
    protected global::System.Web.UI.WebControls.Button ButtonDoBasicSearch;
    protected global::System.Web.UI.WebControls.Image ImageOpenDetailedSearchPanel;
    protected global::System.Web.UI.WebControls.Panel PanelNtfMessageGrid;
    protected global::NUserControls_NPCommon_NTF_NTFMessageDetail UCNTFMessageDetail;
    protected global::System.Web.UI.WebControls.Panel FlyoutDetailedSearch;
    protected global::AjaxControlToolkit.AnimationExtender OpenAnimation;
    protected global::AjaxControlToolkit.AnimationExtender CloseAnimation;
    protected global::System.Web.UI.WebControls.Panel PanelDetailedSearchPopUp;
    protected global::Dorlevel.WEB.UI.RCLabel LabelDetailedSearchPanelTitle;
    protected global::System.Web.UI.WebControls.Image ImageCloseDetailedSearch;
    protected global::Dorlevel.WEB.UI.RCLabel RCLabelSubject;
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit RCTextEditSubject;
    protected global::Dorlevel.WEB.UI.RCLabel RCLabelBody;
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit RCTextEditBody;
    protected global::Dorlevel.WEB.UI.RCLabel RCLabelDateInterval;
    protected global::Dorlevel.WEB.UI.RCLabel RCLabelReadSentDate;
    protected global::Dorlevel.WEB.UI.Editors.RCRadioButtonList RCRadioButtonListSearchDateSelection;
    protected global::Dorlevel.WEB.UI.RCLabel RCLabelFrom;
    protected global::Dorlevel.WEB.UI.Editors.RCDateTimeEdit RCDateTimeEditFrom;
    protected global::Dorlevel.WEB.UI.RCLabel RCLabelTo;
    protected global::Dorlevel.WEB.UI.Editors.RCDateTimeEdit RCDateTimeEditTo;
    protected global::Dorlevel.WEB.UI.RCLabel RCLabelStatus;
    protected global::Dorlevel.WEB.UI.Editors.RCComboBox RCComboBoxListStatus;
    protected global::Dorlevel.WEB.UI.RCLabel RCLabelCategory;
    protected global::Dorlevel.WEB.UI.Editors.RCComboBox RCComboBoxListCategory;
    protected global::Dorlevel.WEB.UI.RCLabel RCLabelMessageType;
    protected global::Dorlevel.WEB.UI.Editors.RCComboBox RCComboBoxListMessageTypes;
    protected global::System.Web.UI.WebControls.Button ButtonSearch;
    protected global::System.Web.UI.UpdatePanel UpdatePanelNtfMessageDeail;
    protected global::Dorlevel.WEB.UI.RCLabel RCLabelInboxTitle;
    protected global::Dorlevel.WEB.UI.LanguageBagExtender LanguageBagExtender;
}
