/*
 * Lets the budget report screen hand its work to the business object named by
 * BusinessObjectTypeName. DelegateReportExecution sends the input data and returns an AJMStatus,
 * and GetAJMInputData reads the input data back for a job id.
 */
using Dorlevel.Core.UI;
using Dorlevel.POPS.Core.Budget;
using Dorlevel.Catalog;
using Dorlevel.Core;
using Dorlevel.Core.Data;
using Dorlevel.DAL.Core.Budget;

namespace Dorlevel.UIService.Core.Budget
{
    public class BudgetReportAJMRegistrationUI : NECOUI<Dorlevel.Core.UI.NoNECOPOPS>
    {
        public override string BusinessObjectTypeName
        {
            get { return Dorlevel.Catalog.Catalogs.BLL.Core.Budget.BUDGET_REPORT_AJMMANAGER; }
        }

        public override LanguageResource Caption
        {
            get { return new LanguageResource(45, 683); }
        }

        public AJMStatus DelegateReportExecution(Dorlevel.DAL.Core.Budget.IDOfBudgetReportAJM inputData)
        {
            // The unboxing cast throws if the call returns null.
            return (AJMStatus)InvokeBll(BusinessObjectTypeName, "DelegateReportExecution", inputData);
        }

        public Dorlevel.DAL.Core.Budget.IDOfBudgetReportAJM GetAJMInputData(int AJMJobId)
        {
            return InvokeBll(BusinessObjectTypeName, "GetAJMInputData", AJMJobId) as Dorlevel.DAL.Core.Budget.IDOfBudgetReportAJM;
        }
    }
}
