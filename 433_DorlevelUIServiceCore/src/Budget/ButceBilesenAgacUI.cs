/*
 * Reads a budget's component tree through the BUDGETCOMPONENTTREE object. The form has no property
 * set (NoNECOPOPS), and its Caption returns null, so any code that displays it must handle a
 * missing caption.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Catalog;
using Dorlevel.DAL.Core.Budget;
using Dorlevel.Core.UI.Actions;
namespace Dorlevel.UIService.Core.Budget
{
	public class ButceBilesenAgacUI : Dorlevel.Core.UI.NECOUI<Dorlevel.Core.UI.NoNECOPOPS>
	{
		public override string BusinessObjectTypeName
		{
			get
			{
				return Dorlevel.Catalog.Catalogs.DM.Core.Budget.BUDGETCOMPONENTTREE;
			}
		}
		public override Dorlevel.Core.LanguageResource Caption
		{
			get
			{
				return null;
			}
		}
		/// <summary>
		/// Returns null if the BLL returns anything other than a ButceBilesenAgacDAL.
		/// </summary>
		public Dorlevel.DAL.Core.Budget.ButceBilesenAgacDAL GetComponentTree(int BudgetId)
		{
			return base.InvokeBll(this.BusinessObjectTypeName, "GetComponentTree", new object[]
			{
				BudgetId
			}) as Dorlevel.DAL.Core.Budget.ButceBilesenAgacDAL;
		}
	}
}
