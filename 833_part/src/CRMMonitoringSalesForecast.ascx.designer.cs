// Controls of CRMMonitoringSalesForecast.ascx that the code-behind uses.
public partial class NUserControls_NPTemelSet_CRM_CRMMonitoringSalesForecast {
    protected global::NUserControls_NPTemelSet_CRM_CRMMonitoringFilter ucMonFilter;
    protected global::Dorlevel.WEB.UI.Common.DGroup dgCurrentUser;
    protected global::System.Web.UI.WebControls.DataList dlCurrentUser;
    protected global::Dorlevel.WEB.UI.Common.DGroup dgSubUsers;
    protected global::System.Web.UI.WebControls.DataList dlSubUsers;
    protected global::Dorlevel.WEB.UI.LanguageBagExtender langBagExtender;
}
