/*
 * Supplies the LookupUI base for ButceBilesenMasPOPS records with a caption resource, four grid
 * columns and a single sort column, each produced on request rather than stored.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.LookUpUIService.Common;
using Dorlevel.POPS.Core.Budget;
using System.Collections.Generic;

namespace Dorlevel.LookUpUIService.Core.Budget
{
    public class BudgetComponentLUUI : LookupUI<ButceBilesenMasPOPS>
    {
        public override LanguageResource GetCaption()
        {
            // A new resource object is created on every call.
            return new LanguageResource(FormTypes.MANAGEMENTACCOUNTING, 365);
        }

        /// <summary>
        /// As an iterator, each enumeration looks the columns up again by key, in this order.
        /// </summary>
        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                yield return NECOPOPS["ComponentCode"];
                yield return NECOPOPS["ComponentName"];
                yield return NECOPOPS["Description"];
                yield return NECOPOPS["ComponentType"];
            }
        }

        public override IEnumerable<NECOPOP> GridOrderColumns
        {
            get
            {
                yield return NECOPOPS["ComponentCode"];
            }
        }
    }
}
