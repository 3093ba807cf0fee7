/*
 * Ties the budget report base to the income statement catalog and caption, so all budget lookups
 * come from the base.
 */
using Dorlevel.Catalog;
using Dorlevel.DAL.Core.Budget;
using Dorlevel.POPS.Core.Budget;
using Dorlevel.Core;

namespace Dorlevel.UIService.Core.Budget
{
    public class IncomeStatementUI:BudgetReportsBaseUI<IFDOfIncomeStatementPOPS,IFDOfIncomeStatement>
    {
        public override string BusinessObjectTypeName
        {
            // This catalog name is what the inherited filter and InvokeBll machinery use to reach
            // the income statement data.
            get { return Catalogs.IDM.Core.Budget.BUDGET_INCOME_STATEMENT; }
        }

        public override LanguageResource Caption
        {
            get { return new LanguageResource( 12, 232);}
        }
    }
}
