/*
 * Exposes a UI entry point that copies a budget component by passing a CopyComponentInfo to the
 * business layer, using the component master object type as its bound type and its call target.
 */
namespace Dorlevel.UIService.Core.Budget
{
    using Catalogs = Dorlevel.Catalog.Catalogs;
    using Dorlevel.Core;
    using Dorlevel.Core.UI;
    using Dorlevel.DAL.Core.Budget;
    using Dorlevel.POPS.Core.Budget;

    public class CopyComponentUI : NECOUI<CopyComponentPOPS>
    {
        public override string BusinessObjectTypeName
        {
            get
            {
                return Catalogs.DM.Core.Budget.COMPONENTMASDM;
            }
        }
        public override LanguageResource Caption
        {
            get
            {
                return new LanguageResource(45, 769);
            }
        }

        /// <summary>
        /// The info object is sent unchanged as the only argument of "CopyBudgetComponent", and
        /// nothing is returned.
        /// </summary>
        public void CopyBudgetComponent(CopyComponentInfo CopyBudgetComponentInfo)
        {
            base.InvokeBll(this.BusinessObjectTypeName, "CopyBudgetComponent", new object[] {
                CopyBudgetComponentInfo
            });
        }
    }
}
