/*
 * Configures a lookup over budget payment plan records on the LookupUI base. It takes its caption
 * from a language resource, shows three grid fields chosen by key, and sorts by plan code.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.Budget;
using Dorlevel.LookUpUIService.Common;
using Dorlevel.POPS.Core.Budget;
using System.Collections.Generic;

namespace Dorlevel.LookUpUIService.Core.Budget
{
    public class BudgetPaymentPlanLUUI : LookupUI<ButceOdePlanMasPOPS>
    {
        public override LanguageResource GetCaption()
        {
            return new LanguageResource(45, 627);
        }

        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                // The fields are yielded in this order. Each key lookup runs again whenever the
                // sequence is enumerated, not when the property is read.
                yield return NECOPOPS["PlanCode"];
                yield return NECOPOPS["PlanName"];
                yield return NECOPOPS["Description"];
            }
        }

        public override IEnumerable<NECOPOP> GridOrderColumns
        {
            get
            {
                yield return NECOPOPS["PlanCode"];
            }
        }
    }
}
