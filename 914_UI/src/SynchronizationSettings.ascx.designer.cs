namespace Dorlevel.WEB.UI
{
public partial class ExchangeIntegration_SynchronizationSettings
{
    protected global::Dorlevel.WEB.UI.LanguageBagExtender lngBag;

    protected global::System.Web.UI.UpdatePanel upSyncSetting;

    protected global::System.Web.UI.WebControls.MultiView mvSyncSetting;

    protected global::System.Web.UI.WebControls.View vSetting;

    protected global::System.Web.UI.HtmlControls.HtmlGenericControl legendConnectionSettings;

    protected global::Dorlevel.WEB.UI.RCLabel lbURL;

    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit teURL;

    protected global::Dorlevel.WEB.UI.RCLabel lbDomain;

    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit teDomain;

    protected global::System.Web.UI.HtmlControls.HtmlTableRow trDomain;

    protected global::Dorlevel.WEB.UI.RCLabel lbRootPath;

    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit teRootPath;

    protected global::Dorlevel.WEB.UI.RCLabel lbUserName;

    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit teUserName;

    protected global::System.Web.UI.HtmlControls.HtmlTableRow rPassword;

    protected global::Dorlevel.WEB.UI.RCLabel lbPassword;

    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit tePassword;

    protected global::System.Web.UI.HtmlControls.HtmlGenericControl legendExchangeItems;

    protected global::System.Web.UI.HtmlControls.HtmlTable Table1;

    protected global::Dorlevel.WEB.UI.RCLabel lbCRMtoEWSExchangeItems;

    protected global::Dorlevel.WEB.UI.Editors.RCCheckBoxList cbxlCRMtoEWSItems;

    protected global::Dorlevel.WEB.UI.RCLabel lbEWStoCRMExchangeItems;

    protected global::Dorlevel.WEB.UI.Editors.RCCheckBoxList cbxlEWStoCRMItems;

    protected global::System.Web.UI.HtmlControls.HtmlGenericControl legendSyncParameters;

    protected global::System.Web.UI.HtmlControls.HtmlTable tblActivityType;

    protected global::System.Web.UI.HtmlControls.HtmlGenericControl legendDefaultValues;

    protected global::System.Web.UI.HtmlControls.HtmlTable tblDefaultValues;

    protected global::Dorlevel.WEB.UI.RCLabel lbDefaultValEWStoCRM;

    protected global::Dorlevel.WEB.UI.RCLabel lbDefaultCRMActivityTypeValueOfCalendar;

    protected global::Dorlevel.WEB.UI.Editors.RCComboBox comboDefaultCRMActivityTypeOfCalendar;

    protected global::Dorlevel.WEB.UI.RCLabel lbDefaultCRMActivityTypeOfTask;

    protected global::Dorlevel.WEB.UI.Editors.RCComboBox comboDefaultCRMActivityTypeOfTask;

    protected global::System.Web.UI.WebControls.Button btSave;

    protected global::System.Web.UI.WebControls.View VStartSync;

    protected global::Dorlevel.WEB.UI.Common.DGroup dgStartSync;

    protected global::Dorlevel.WEB.UI.RCLabel lbPasswordRequire;

    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit tePasswordRequire;

    protected global::Dorlevel.WEB.UI.Editors.RCCheckBox cbxDeleteCRMItems;

    protected global::Dorlevel.WEB.UI.RCLabel lblDesc;

    protected global::System.Web.UI.WebControls.Button btStartSync;

    protected global::System.Web.UI.WebControls.Button btnStartSyncAfterConfirm;

    protected global::System.Web.UI.WebControls.LinkButton lnkChangeSetting;

    protected global::System.Web.UI.HtmlControls.HtmlTableRow rLog;

    protected global::System.Web.UI.WebControls.Panel pnlSyncLog;
}
}
