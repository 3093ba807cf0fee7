/*
 * Describes the budget balance sheet report to the shared budget report base, naming its business
 * object type from the IDM catalog and supplying its caption resource.
 */
using Dorlevel.Catalog;
using Dorlevel.Core;
using Dorlevel.POPS.Core.Budget;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.Budget;

namespace Dorlevel.UIService.Core.Budget
{
	public class BudgetBalanceSheetReportUI : BudgetReportsBaseUI<IFDOfBudgetBalanceSheetReportPOPS, IFDOfBudgetBalanceSheet>
    {
		#region Metadata

		public override string BusinessObjectTypeName
		{
			get { return Catalogs.IDM.Core.Budget.BUDGET_BALANCE_SHEET; }
		}

		/// <summary>
		/// Both switches return false, so this report turns off the common filter and common order
		/// options; ReportUI further on returns true for the same pair.
		/// </summary>
		protected override bool DoGetAllowCommonFilter()
		{
			return false;
		}

		protected override bool DoGetAllowCommonOrder()
		{
			return false;
		}

		public override LanguageResource Caption
		{
			get { return new LanguageResource(45, 648); }
		}

		#endregion
    }
}
