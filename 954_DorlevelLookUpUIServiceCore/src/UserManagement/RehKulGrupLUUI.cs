/*
 * Configures a lookup grid over RehKulGrupLookUpPOPS. It shows GroupCode and GroupName, orders by
 * both, and adds a row filter that limits results to SUBE_KODU equal to the current logon's
 * PackageSegmentValue.
 */
using System;
using System.Collections.Generic;
using Dorlevel.Core.UI;
using Dorlevel.LookUpUIService.Common;
using Dorlevel.POPS.Core.UserManagement;
using Dorlevel.POPS;
using Dorlevel.POPS.Core.Design;
using Dorlevel.Database;
using Dorlevel.Database.SQLQuery;

namespace Dorlevel.LookUpUIService.Core.UserManagement
{
    public class RehKulGrupLUUI : LookupUI<RehKulGrupLookUpPOPS>
    {
        public override Dorlevel.Core.LanguageResource GetCaption()
        {
            // This uses the single-argument LanguageResource constructor, unlike the two-number
            // form the other lookups use.
            return new Dorlevel.Core.LanguageResource(944);
        }

        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                yield return this.NECOPOPS["GroupCode"];
                yield return this.NECOPOPS["GroupName"];
            }
        }

        public override IEnumerable<NECOPOP> GridOrderColumns
        {
            get
            {
                yield return this.NECOPOPS["GroupCode"];
                // Both keys are yielded in this order, code first and then name.
                yield return this.NECOPOPS["GroupName"];
            }
        }

        public override SQLFilter GridFilters
        {
            get
            {
                // A new group is built on every read, so changes a caller makes to one returned
                // filter don't carry into later reads.
                SQLAndGroup andFilter = new SQLAndGroup();
                // The segment value is converted to a 16-bit integer. A value outside that range
                // makes Convert.ToInt16 throw, so reading the filter fails.
                andFilter.Filters.Add(new SQLCondition("SUBE_KODU", SQLOperator.Equal, Convert.ToInt16(LogonDetail.currentLogonDetail.PackageSegmentValue)));
                return andFilter;
            }
        }
    }
}
