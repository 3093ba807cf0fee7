/*
 * Binds the budget master context grid to its DM catalog type; it uses the same caption resource
 * as BudgetComponentRoleGridUI.
 */
using Dorlevel.Catalog;
using Dorlevel.Core;
using Dorlevel.POPS.Core.Budget;

namespace Dorlevel.UIService.Core.Budget
{
	public class ButceMasGridUI : ButceGridBaseUI<UIButceMasPOPS>
	{
		#region Metadata

		public override string BusinessObjectTypeName
		{
			get { return Catalogs.DM.Core.Budget.UIBUDGETMASCONTEXT; }
		}

		public override LanguageResource Caption
		{
			get { return new LanguageResource(42, 1830); }
		}

		#endregion
	}
}
