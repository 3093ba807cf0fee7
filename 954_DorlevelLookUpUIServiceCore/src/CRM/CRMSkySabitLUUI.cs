/*
 * Configures a LookupUI over CRMSkySabitPOPS: a caption from a fixed language resource pair, four
 * grid columns fetched by name from NECOPOPS, and ComplaintCode as the order column.
 */
using System.Collections.Generic;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.LookUpUIService.Common;
using Dorlevel.POPS.Core.CRM;

namespace Dorlevel.LookUpUIService.Core.CRM
{
    public class CRMSkySabitLUUI : LookupUI<CRMSkySabitPOPS>
    {
        public override LanguageResource GetCaption()
        {
            return new LanguageResource(42, 962);
        }

        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                // Iterator body, so each lookup runs only when the sequence is enumerated, and
                // again on every enumeration.
                yield return NECOPOPS["ComplaintCode"];
                yield return NECOPOPS["ComplaintDate"];
                yield return NECOPOPS["Subject"];
                yield return NECOPOPS["StatusAsChar"];
            }
        }

        public override IEnumerable<NECOPOP> GridOrderColumns
        {
            get
            {
                yield return NECOPOPS["ComplaintCode"];
            }
        }
    }

}
