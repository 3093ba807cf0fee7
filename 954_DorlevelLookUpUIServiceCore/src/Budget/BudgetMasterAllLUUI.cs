/*
 * Defines a lookup over ButceMasPOPS. It supplies a caption resource, three grid columns and one
 * ordering column, each fetched by string key from the inherited NECOPOPS collection.
 */
namespace Dorlevel.LookUpUIService.Core.Budget
{
    using Dorlevel.Core;
    using Dorlevel.Core.UI;
    using Dorlevel.LookUpUIService.Common;
    using Dorlevel.POPS.Core.Budget;
    using System.Collections.Generic;

    public class BudgetMasterAllLUUI : LookupUI<ButceMasPOPS>
    {
        public override LanguageResource GetCaption()
        {
            return new LanguageResource(0x2d, 0x133);
        }

        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                // The cast exposes the string indexer of Dorlevel.Core.UI.NECOPOPS. The iterator
                // is lazy, so BudgetCode, BudgetName and Description are looked up in that order
                // only when the grid reads the sequence.
                yield return ((Dorlevel.Core.UI.NECOPOPS)this.NECOPOPS)["BudgetCode"];
                yield return ((Dorlevel.Core.UI.NECOPOPS)this.NECOPOPS)["BudgetName"];
                yield return ((Dorlevel.Core.UI.NECOPOPS)this.NECOPOPS)["Description"];
            }
        }

        public override IEnumerable<NECOPOP> GridOrderColumns
        {
            get
            {
                // Only BudgetCode is yielded for ordering.
                yield return ((Dorlevel.Core.UI.NECOPOPS)this.NECOPOPS)["BudgetCode"];
            }
        }
    }
}
