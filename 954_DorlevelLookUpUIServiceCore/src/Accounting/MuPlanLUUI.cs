/*
 * Defines two lookup screens over MuPlanPOPS records. MuPlanLUUI supplies the caption resource,
 * five grid columns fetched from NECOPOPS by key, and ordering by AccountCode. MuPlanMuavinLUUI
 * inherits all three unchanged and differs only by adding a row filter through GridFilters.
 */
using Dorlevel.Core;
using System;
using System.Collections.Generic;
using Dorlevel.Core.UI;
using Dorlevel.POPS.Core.Accounting;
using Dorlevel.LookUpUIService.Common;

namespace Dorlevel.LookUpUIService.Core.Accounting
{
    public class MuPlanLUUI : LookupUI<MuPlanPOPS>
    {
        public override LanguageResource GetCaption()
        {
            return new LanguageResource(12, 1676);
        }

        public override IEnumerable<NECOPOP> GridColumns
        {
            get {
                yield return NECOPOPS["AccountCode"];
                yield return NECOPOPS["AccountDesc"];
                yield return NECOPOPS["InternalAccountKind"];
                yield return NECOPOPS["ForeignLangAccountDesc"];
                yield return NECOPOPS["GroupCode"];
            }
        }

        public override IEnumerable<NECOPOP> GridOrderColumns
        {
            get {
                yield return NECOPOPS["AccountCode"];
            }
        }
    }

    public class MuPlanMuavinLUUI : MuPlanLUUI
    {
        public override Dorlevel.Database.SQLQuery.SQLFilter GridFilters
        {
            get
            {
                // A new condition is built on every read, and it keeps only rows whose AGM value
                // equals the char 'M'.
                return new Dorlevel.Database.SQLQuery.SQLCondition("AGM",
                    Dorlevel.Database.SQLQuery.SQLOperator.Equal,
                    'M');
            }
        }
    }
}
