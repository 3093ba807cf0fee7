/*
 * Matches BudgetMasterAllLUUI in caption and columns but is bound to ButceMasContextPOPS. The type
 * argument passed to LookupUI is the only difference between the two lookups.
 */
namespace Dorlevel.LookUpUIService.Core.Budget
{
    using Dorlevel.Core;
    using Dorlevel.Core.UI;
    using Dorlevel.LookUpUIService.Common;
    using Dorlevel.POPS.Core.Budget;
    using System.Collections.Generic;

    public class BudgetMasterLUUI : LookupUI<ButceMasContextPOPS>
    {
        public override LanguageResource GetCaption()
        {
            // The same pair, 0x2d and 0x133, is written separately in BudgetMasterAllLUUI and
            // BudgetReportCodeLUUI, so editing it here leaves their captions unchanged.
            return new LanguageResource(0x2d, 0x133);
        }

        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                yield return ((Dorlevel.Core.UI.NECOPOPS)this.NECOPOPS)["BudgetCode"];
                yield return ((Dorlevel.Core.UI.NECOPOPS)this.NECOPOPS)["BudgetName"];
                yield return ((Dorlevel.Core.UI.NECOPOPS)this.NECOPOPS)["Description"];
            }
        }

        public override IEnumerable<NECOPOP> GridOrderColumns
        {
            get
            {
                // Description and BudgetName are displayed, but only BudgetCode is listed for
                // ordering.
                yield return ((Dorlevel.Core.UI.NECOPOPS)this.NECOPOPS)["BudgetCode"];
            }
        }
    }
}
