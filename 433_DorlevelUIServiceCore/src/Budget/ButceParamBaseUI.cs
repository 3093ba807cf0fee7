/*
 * Generic base for budget-parameter forms. It pairs any property set P derived from NECOPOPS with
 * the BUDGETPARAMDM object and a fixed caption, so subclasses only need to add their calls.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Catalog;
using Dorlevel.DAL.Core.Budget;
using Dorlevel.Core.UI.Actions;
using Dorlevel.POPS.Core.Budget;
namespace Dorlevel.UIService.Core.Budget
{
	public abstract class ButceParamBaseUI<P> : Dorlevel.Core.UI.NECOUI<P> where P : Dorlevel.Core.UI.NECOPOPS
	{
		public override string BusinessObjectTypeName
		{
			get
			{
				return Dorlevel.Catalog.Catalogs.DM.Core.Budget.BUDGETPARAMDM;
			}
		}

		public override Dorlevel.Core.LanguageResource Caption
		{
			get
			{
				return new Dorlevel.Core.LanguageResource(45, 655);
			}
		}
	}
}
