/*
 * Base for budget input grids, giving each subclass the same two grid columns and one shared way
 * to get the budget context filter.
 */
using Dorlevel.Core;
using Dorlevel.Database.SQLQuery;
using Dorlevel.POPS.Core.Budget;
using Dorlevel.Core.UI;
namespace Dorlevel.UIService.Core.Budget
{
	public abstract class ButceGridBaseUI<gtPOPS> : InputGridNECOUI<gtPOPS> where gtPOPS : ButceMasBasePOPS
	{
		/// <summary>
		/// Component code is yielded before description, and that order is the column order.
		/// </summary>
		public override System.Collections.Generic.IEnumerable<NECOPOP> GridColumns
		{
			get
			{
				yield return NECOPOPS.BudgetCompntCode;
				yield return NECOPOPS.BudgetCompntDesc;
			}
		}

		/// <summary>
		/// Delegates to the static GetBudgetContextFilter on ButceMasBaseUI, so every subclass gets
		/// the same filter.
		/// </summary>
		public SQLFilter GetBudgetContxtFilter()
		{
			return ButceMasBaseUI<NECOPOPS>.GetBudgetContextFilter();
		}
	}
}
