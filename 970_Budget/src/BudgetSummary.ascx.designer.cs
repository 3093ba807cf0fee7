/// <summary>
/// Designer half of BudgetSummary.ascx: the controls its markup declares.
/// </summary>
public partial class NUserControls_NPTemelSet_Budget_BudgetSummary
{
    protected global::Dorlevel.WEB.UI.Common.DGroup dgBudgetMaster;
    protected global::Dorlevel.WEB.UI.LanguageBagExtender RCLangBagExt;
    protected global::Dorlevel.WEB.UI.RCLabel rclblBudgetCode;
    protected global::Dorlevel.WEB.UI.Common.RCDBLabel rctxtBudgetCode;
    protected global::Dorlevel.WEB.UI.RCLabel rclblBudgetName;
    protected global::Dorlevel.WEB.UI.Common.RCDBLabel rctxtBudgetName;
    protected global::Dorlevel.WEB.UI.RCLabel rclblBudgetDescription;
    protected global::Dorlevel.WEB.UI.Common.RCDBLabel rctxtBudgetDescription;
    protected global::Dorlevel.WEB.UI.RCLabel RCTermTypeLbl;
    protected global::Dorlevel.WEB.UI.Common.RCDBLabel RCTermTypeTxt;
    protected global::Dorlevel.WEB.UI.RCLabel RCStatusLbl;
    protected global::Dorlevel.WEB.UI.Common.RCDBLabel RCStatusTxt;
}
