/*
 * Reads, inserts and updates budget parameters as a ButceParamDAL, each through a BLL call on the
 * BUDGETPARAMDM object it inherits from ButceParamBaseUI.
 */
using Dorlevel.Core;
using Dorlevel.POPS.Core.Budget;
using Dorlevel.DAL.Core.Budget;
using Dorlevel.Core.UI;
using Dorlevel.Catalog;
namespace Dorlevel.UIService.Core.Budget
{
	public class ButceParamUI : Dorlevel.UIService.Core.Budget.ButceParamBaseUI<Dorlevel.POPS.Core.Budget.ButceParamPOPS>
	{
		/// <summary>
		/// The BLL method is chosen by the string GetBudgetParams, which is spelled differently
		/// from this method's name. A result of any other type becomes null.
		/// </summary>
		public Dorlevel.DAL.Core.Budget.ButceParamDAL GetButgetParams()
		{
			return base.InvokeBll(this.BusinessObjectTypeName, "GetBudgetParams") as Dorlevel.DAL.Core.Budget.ButceParamDAL;
		}
		/// <summary>
		/// Insert sends the string InsertButgetParams, while Update sends UpdateBudgetParams. These
		/// strings are matched by name at run time, so they can only be renamed together with the
		/// BLL.
		/// </summary>
		public void InsertButgetParams(Dorlevel.DAL.Core.Budget.ButceParamDAL ParamDAL)
		{
			base.InvokeBll(this.BusinessObjectTypeName, "InsertButgetParams", new object[]
			{
				ParamDAL
			});
		}
		public void UpdateButgetParams(Dorlevel.DAL.Core.Budget.ButceParamDAL ParamDAL)
		{
			base.InvokeBll(this.BusinessObjectTypeName, "UpdateBudgetParams", new object[]
			{
				ParamDAL
			});
		}
	}
}
