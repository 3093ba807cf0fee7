/*
 * Configures lookup grids over ProjePOPS: ProjeLUUI supplies a caption resource, six display
 * columns and one ordering column, and ProjeMuavinLUUI reuses all of that while adding a row
 * filter on TUR.
 */
using System.Collections.Generic;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Database.SQLQuery;
using Dorlevel.LookUpUIService.Common;
using Dorlevel.POPS.Core.Accounting;

namespace Dorlevel.LookUpUIService.Core.Accounting
{
    public class ProjeLUUI : LookupUI<ProjePOPS>
    {
        public override LanguageResource GetCaption()
        {
            return new LanguageResource(12, 1224);
        }

        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                // Entries are fetched from NECOPOPS by key each time the sequence is enumerated,
                // and are yielded in this order.
                yield return NECOPOPS["ProjectCode"];
                yield return NECOPOPS["ProjectDescription"];
                yield return NECOPOPS["Status"];
                yield return NECOPOPS["StartingDate"];
                yield return NECOPOPS["ToDate"];
                yield return NECOPOPS["Responsible"];
            }
        }

        public override IEnumerable<NECOPOP> GridOrderColumns
        {
            get
            {
                yield return NECOPOPS["ProjectCode"];
            }
        }
    }

    public class ProjeMuavinLUUI : ProjeLUUI
    {
        public override SQLFilter GridFilters
        {
            get
            {
                // Only rows whose TUR equals "M" are kept; caption and columns come unchanged from
                // ProjeLUUI, and a new condition is built on each read.
                return new SQLCondition("TUR", SQLOperator.Equal, "M");
            }
        }
    }
}
