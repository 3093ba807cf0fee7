/*
 * Gives budget screens access to component data through InvokeBll, which takes a catalog type
 * name, a method name as a string and the arguments. Results are cast with as, so a result of any
 * other type comes back as null. The class binds to no property set (NoNECOPOPS).
 */
using Dorlevel.Core.UI;
using Dorlevel.Core;
using Dorlevel.DAL.Core.Budget;

namespace Dorlevel.UIService.Core.Budget
{
    using DM = Dorlevel.Catalog.Catalogs.DM;

    public class BudgetComponentInfoUI : NECOUI<NoNECOPOPS>
    {
        public override string BusinessObjectTypeName
        {
            get { return DM.Core.Budget.BUDGETCOMPONENTCONTEXTDM; }
        }

        public override LanguageResource Caption
        {
            get { return new LanguageResource(45, 1);}
        }

        /// <summary>
        /// Sends the call to the component master type rather than the context type named by
        /// BusinessObjectTypeName, and discards any result.
        /// </summary>
        public void UpdateParentId(int ComponentId, int ParentId)
        {
            InvokeBll(DM.Core.Budget.COMPONENTMASDM, "UpdateParentId", ComponentId, ParentId);
        }

        public ButceBilesenContextDAL GetComponentInfoByBudgetId(int BudgetId)
        {
            return InvokeBll(DM.Core.Budget.BUDGETCOMPONENTCONTEXTDM, "GetComponentInfoByBudgetId", BudgetId) as ButceBilesenContextDAL;

        }

        /// <summary>
        /// The two visible-top-component lookups differ only in keying the budget by numeric id or
        /// by code, and both pass the user role on unchanged.
        /// </summary>
        public ButceBilesenContextDAL GetVisibleTopComponentsByBudgetId(int BudgetId, BudgetUserRole UserRole)
        {
            return InvokeBll(DM.Core.Budget.BUDGETCOMPONENTCONTEXTDM, "GetVisibleTopComponentsByBudgetId", BudgetId, UserRole) as ButceBilesenContextDAL;
        }


        public ButceBilesenContextDAL GetVisibleTopComponentsByBudgetCode(string BudgetCode, BudgetUserRole UserRole)
        {
            return InvokeBll(DM.Core.Budget.BUDGETCOMPONENTCONTEXTDM, "GetVisibleTopComponentsByBudgetCode", BudgetCode, UserRole) as ButceBilesenContextDAL;
        }
    }
}
