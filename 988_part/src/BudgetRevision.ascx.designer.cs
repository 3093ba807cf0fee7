/// <summary>
/// Designer half of BudgetRevision.ascx: the controls its markup declares (langBagBudgetRevision stands in the
/// code-behind).
/// </summary>
public partial class Budget_BudgetRevision
{
    protected global::System.Web.UI.UpdatePanel upBudgetRevision;
    protected global::Dorlevel.WEB.UI.Common.DGroup dgBudgetRevision;
    protected global::Dorlevel.WEB.UI.RCLabel rclblBudgetCode;
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit rctxtBudgetCode;
    protected global::Dorlevel.WEB.UI.RCLabel rclblBudgetName;
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit rctxtBudgetName;
    protected global::Dorlevel.WEB.UI.RCLabel rclblBudgetDescription;
    protected global::Dorlevel.WEB.UI.Editors.RCMultiLineEdit rctxtBudgetDescription;
    protected global::System.Web.UI.WebControls.Button btnSave;
}
