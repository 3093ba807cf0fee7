/*
 * Code-behind for a budget cash flow report page: before the report runs, it copies the term,
 * budget and component choices from the filtering master page into the filter input and prefixes
 * the report caption with the budget name.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.WEB.WebForms.Core.Budget.Common;
using Dorlevel.UIService.Core.Budget;
using Dorlevel.POPS.Core.Budget;
using Dorlevel.DAL.Core.Budget;
using Dorlevel.WEB.UI;

[BWFModule(47)]
[BWFProgram(9)]
public partial class Budget_Cash_Flow : BudgetReportWPage<BudgetCashFlowUI, IFDOfBudgetCashFlowPOPS, IFDOfBudgetCashFlow>
{
    protected override void DoBeforeExecute(IFDOfBudgetCashFlow filterInputData)
    {
        // The base preparation runs first, so the values set below overwrite anything it assigned.
        base.DoBeforeExecute(filterInputData);
        filterInputData.TermDataList = (Master as NMasterPages_Core_Budget_BudgetFiltering).GetTermDataList();
        filterInputData.TermId = (Master as NMasterPages_Core_Budget_BudgetFiltering).TermId;
        filterInputData.BudgetId = (Master as NMasterPages_Core_Budget_BudgetFiltering).BudgetId;
        filterInputData.BudgetCode = (Master as NMasterPages_Core_Budget_BudgetFiltering).BudgetCode;
        // The budget name is looked up from the BudgetCode set just above, giving a caption of the
        // form "name / caption".
        filterInputData.Report.Caption = UIObject.GetBudgetName(filterInputData.BudgetCode) + " / " + filterInputData.Report.Caption;

        filterInputData.TopComponents = (Master as NMasterPages_Core_Budget_BudgetFiltering).GetTopComponents();
    }
}
