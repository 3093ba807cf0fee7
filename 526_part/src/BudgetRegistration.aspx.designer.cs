/// <summary>
/// Designer half of BudgetRegistration.aspx: the controls its markup declares.
/// </summary>
public partial class Budget_BudgetRegistration
{
    protected global::Dorlevel.WEB.ClientWindow.ClientWindowOpener ClOpener;
    protected global::Dorlevel.WEB.ClientWindow.ClientWindowOpener ClReportOpener;
    protected global::Dorlevel.WEB.ClientWindow.ClientWindowOpener ClInfoOpener;
    protected global::System.Web.UI.UpdatePanel updBudget;
    protected global::Dorlevel.WEB.UI.ActionsBand PageActions;
    protected global::System.Web.UI.HtmlControls.HtmlTableRow BudgetRow;
    protected global::Dorlevel.WEB.UI.RCLabel RCBudgetCodeLbl;
    protected global::Dorlevel.WEB.UI.Common.RCDBLabel RCBudgetCodeVal;
    protected global::Dorlevel.WEB.UI.RCLabel RCBudgetNameLbl;
    protected global::Dorlevel.WEB.UI.Common.RCDBLabel RCBudgetNameVal;
    protected global::Dorlevel.WEB.UI.Part.RCDPartManager BudgetPartManager;
    protected global::Dorlevel.WEB.UI.Part.RCDPartASCX dpShowBudgets;
    protected global::Dorlevel.WEB.UI.Part.RCDPartASCX dpBudgetRegistration;
    protected global::Dorlevel.WEB.UI.Part.RCDPartASCX dpTermRegistration;
    protected global::Dorlevel.WEB.UI.Part.RCDPartASCX dpUserRoleList;
    protected global::Dorlevel.WEB.UI.Part.RCDPartASCX dpUserRoleEntry;
    protected global::Dorlevel.WEB.UI.Part.RCDPartASCX dpBudgetTermPreview;
    protected global::Dorlevel.WEB.UI.Part.RCDPartASCX dpBudgetRevision;
    protected global::Dorlevel.WEB.UI.Part.RCDPartASCX dpCopyBudget;
    protected global::Dorlevel.WEB.UI.Part.RCDPartASCX dpFxForecast;
    protected global::Dorlevel.WEB.UI.Part.RCDPartASCX TALNEVIARegistration;
    protected global::Dorlevel.WEB.UI.Part.RCDPartShowMessage ErrorMsg;
    protected global::Dorlevel.WEB.UI.LanguageBagExtender langBagBudgetRegistration;
}
