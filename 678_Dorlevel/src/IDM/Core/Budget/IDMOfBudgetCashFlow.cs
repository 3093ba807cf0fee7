/*
 * Report data manager for the budget cash flow report, with IFDOfBudgetCashFlow as its input type.
 * It gives the common base its caption resource and report class name. Two helpers fetch budget
 * term records by budget code or by budget id, each through a ButceDonemTraDM that is disposed
 * before the result returns.
 */
using Dorlevel.DAL.Core.Budget;
using Dorlevel.Core;
using Dorlevel.Catalog;
using Dorlevel.DM.Core.Budget;
using Dorlevel.Database.DAL;
using Dorlevel.IDM.Core.Common;


namespace Dorlevel.IDM.Core.Budget
{
    public class IDMOfBudgetCashFlow : Dorlevel.IDM.Core.Common.RDMOfTSCommon<Dorlevel.DAL.Core.Budget.IFDOfBudgetCashFlow>
    {

        #region RDM of TS Common Implementationn

        protected override LanguageResource DoGetReportCaptionLangRes()
        {
            return new LanguageResource(45, 678);
        }

        public override string ReportClassName
        {
            get
            {
                return Catalogs.Report.Core.Budget.BUDGET_CASH_FLOW;
            }
        }

        #endregion

        public ButceDonemTraDAL GetTermsByBudgetCode(string BudgetCode)
        {
            using (ButceDonemTraDM DM = new ButceDonemTraDM())
            {
                // The returned DAL is still used after the data manager that filled it has been
                // disposed.
                return DM.GetBudgetTermsByBudgetCode(BudgetCode);
            }
        }

        public ButceDonemTraDAL GetBudgetTermsByBudgetId(int BudgetId)
        {
            using (ButceDonemTraDM DM = new ButceDonemTraDM())
            {
                return DM.GetBudgetTermsByBudgetId(BudgetId);
            }
        }

     

        /// <summary>
        /// The empty override means this report sets no defaults on its input data.
        /// </summary>
        protected override void DoSetDefaultValues(IFDOfBudgetCashFlow inputData)
        {
        }

    }

}
