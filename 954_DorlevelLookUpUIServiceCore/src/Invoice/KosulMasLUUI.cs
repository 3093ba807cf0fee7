/*
 * Defines a lookup over KosulMasPOPS that shows ConditionCode, Description and
 * ConditionReportCode, orders by ConditionCode, and sets no row filter of its own.
 */
using System.Collections.Generic;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.LookUpUIService.Common;
using Dorlevel.POPS.Core.Invoice;

namespace Dorlevel.LookUpUIService.Core.Invoice
{
    public class KosulMasLUUI : LookupUI<KosulMasPOPS>
    {
        public override LanguageResource GetCaption()
        {
            return new LanguageResource(5, 1146);
        }

        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                // Columns are yielded in this sequence, and each is fetched from NECOPOPS by key
                // only when the property is enumerated.
                yield return NECOPOPS["ConditionCode"];
                yield return NECOPOPS["Description"];
                yield return NECOPOPS["ConditionReportCode"];
            }
        }

        public override IEnumerable<NECOPOP> GridOrderColumns
        {
            get
            {
                yield return NECOPOPS["ConditionCode"];
            }
        }
    }
}
