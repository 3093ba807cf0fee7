using System.Collections.Generic;
using System.Collections;
using Dorlevel.POPS.Core.Budget;
using Dorlevel.Core.UI;


namespace Dorlevel.UIService.Core.Budget
{
    public class BudgetPaymentPlanGridUI : InputGridNECOUI<UIButceOdePlanMasPOPS>
    {
        /// <summary>
        /// The columns are yielded in this order, and the grid receives them in the same order.
        /// Each column is looked up by the key UIButceOdePlanMasPOPS gives it.
        /// </summary>
        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                yield return NECOPOPS["SelectPlan"];
                yield return NECOPOPS[TBLButceOdePlanMas.PlanCode];
                yield return NECOPOPS[TBLButceOdePlanMas.PlanName];
                yield return NECOPOPS[TBLButceOdePlanMas.Description];
                yield return NECOPOPS["LOCKEDASSTRING"];
            }
        }
        public override string BusinessObjectTypeName
        {
            get { return Catalog.Catalogs.DM.Core.Budget.UIBUDGETPAYMENTPLANDM; }
        }
        public override Dorlevel.Core.LanguageResource Caption
        {
            get { return new Dorlevel.Core.LanguageResource(45, 630); }
        }
    }
}
