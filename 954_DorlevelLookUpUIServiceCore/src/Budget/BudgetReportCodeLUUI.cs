/*
 * Defines a lookup over UIButceBilesenRolPOPS that reuses the budget caption pair. It shows
 * BudgetCode and BudgetName and orders by BudgetCode, looking each column up by key in the
 * inherited NECOPOPS collection when the grid enumerates them.
 */
namespace Dorlevel.LookUpUIService.Core.Budget
{
    using Dorlevel.Core;
    using Dorlevel.Core.UI;
    using Dorlevel.LookUpUIService.Common;
    using Dorlevel.POPS.Core.Budget;
    using System.Collections.Generic;

    public class BudgetReportCodeLUUI : LookupUI<UIButceBilesenRolPOPS>
    {
        public override LanguageResource GetCaption()
        {
            return new LanguageResource(0x2d, 0x133);
        }

        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                // Unlike the two budget master lookups, this one does not yield Description.
                yield return ((Dorlevel.Core.UI.NECOPOPS)this.NECOPOPS)["BudgetCode"];
                yield return ((Dorlevel.Core.UI.NECOPOPS)this.NECOPOPS)["BudgetName"];
            }
        }

        public override IEnumerable<NECOPOP> GridOrderColumns
        {
            get
            {
                yield return ((Dorlevel.Core.UI.NECOPOPS)this.NECOPOPS)["BudgetCode"];
            }
        }
    }
}
