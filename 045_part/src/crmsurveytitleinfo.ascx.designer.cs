// Control fields of crmsurveytitleinfo.ascx (its markup's runat="server" controls).
public partial class NUserControls_NPTemelSet_CRM_CRMSurveyTitleInfo
{
    protected global::Dorlevel.WEB.UI.LanguageBagExtender RcLangBag;
    protected global::System.Web.UI.WebControls.Image imgSurvey;
    protected global::Dorlevel.WEB.UI.Common.RCDBLabel dbLblSurveyCode;
    protected global::Dorlevel.WEB.UI.Common.RCDBLabel dbLblSurveySubject;
    protected global::Dorlevel.WEB.UI.RCLabel lblBeginDate;
    protected global::Dorlevel.WEB.UI.Common.RCDBLabel dbLblBeginDate;
    protected global::Dorlevel.WEB.UI.RCLabel lblEndDate;
    protected global::Dorlevel.WEB.UI.Common.RCDBLabel dbLblEndDate;
}
