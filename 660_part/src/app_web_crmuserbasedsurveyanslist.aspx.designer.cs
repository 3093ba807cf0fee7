// Control fields of app_web_crmuserbasedsurveyanslist.aspx (the markup's runat="server" controls), as the page compiler declares them.
public partial class NPTemelSet_CRM_Reports_CRMUserBasedSurveyAnsList
{
    protected global::Dorlevel.WEB.UI.RCLabel lblUserNo;
    protected global::Dorlevel.WEB.UI.Editors.RCNumericEdit neUserNoLB;
    protected global::Dorlevel.WEB.UI.Editors.RCNumericEdit neUserNoUB;
    protected global::Dorlevel.WEB.UI.RCLabel lblUserName;
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit txtUserNameLB;
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit txtUserNameUB;
    protected global::Dorlevel.WEB.UI.RCLabel lblGroupCode;
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit txtGroupCodeLB;
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit txtGroupCodeUB;
    protected global::Dorlevel.WEB.UI.RCLabel lblGroupName;
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit txtGroupNameLB;
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit txtGroupNameUB;
    protected global::Dorlevel.WEB.UI.RCLabel lblNameSurname;
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit txtNameSurnameLB;
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit txtNameSurnameUB;
    protected global::NUserControls_NPTemelSet_CRM_CRMXBasedSurveyAnsList CRMXBasedSurveyAnsList1;
}
