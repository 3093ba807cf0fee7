/*
 * Sets up the budget cash flow report on BudgetReportsBaseUI, pairing IFDOfBudgetCashFlowPOPS with
 * the IFDOfBudgetCashFlow data type under the BUDGET_CASH_FLOW key.
 */
using RCInterfacesDAL = Dorlevel.DAL.Core.Budget;
using RCInterfaces_POPS = Dorlevel.POPS.Core.Budget; // Framework POP class entity namespace..
using Dorlevel.UIService.Core.Budget;
using Dorlevel.UIService.Common;
using RCCatalogFramework = Dorlevel.Catalog;
using Dorlevel.Core;
using Dorlevel.Catalog;

namespace Dorlevel.UIService.Core.Budget
{
    public class BudgetCashFlowUI : BudgetReportsBaseUI<RCInterfaces_POPS.IFDOfBudgetCashFlowPOPS, RCInterfacesDAL.IFDOfBudgetCashFlow>
    {
        #region NECOUI Members

        public override string BusinessObjectTypeName
        {
            get { return Catalogs.IDM.Core.Budget.BUDGET_CASH_FLOW; }
        }

        /// <summary>
        /// Returning false here and in DoGetAllowCommonOrder declines the common filter and common
        /// ordering that the base class asks about.
        /// </summary>
        protected override bool DoGetAllowCommonFilter()
        {
            return false;
        }

        protected override bool DoGetAllowCommonOrder()
        {
            return false;
        }
        #endregion

        public override LanguageResource Caption { get { return new LanguageResource(45, 678); } }
    }
}
