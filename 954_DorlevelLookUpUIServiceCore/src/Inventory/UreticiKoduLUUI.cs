/*
 * Defines a lookup over StSabitExtendedPOPS that lists ManufacturerCode and KODU, orders by
 * ManufacturerCode, and drops rows lacking a URETICI_KODU value through an AND group of two
 * conditions.
 */
using System.Collections.Generic;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Database.SQLQuery;
using Dorlevel.LookUpUIService.Common;
using Dorlevel.POPS.Core.Inventory;

namespace Dorlevel.LookUpUIService.Core.Inventory
{
    public class UreticiKoduLUUI : LookupUI<StSabitExtendedPOPS>
    {
        public override LanguageResource GetCaption()
        {
            return new LanguageResource(4, 1076);
        }

        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                yield return NECOPOPS["ManufacturerCode"];
                yield return NECOPOPS["KODU"];
            }
        }

        public override IEnumerable<NECOPOP> GridOrderColumns
        {
            get
            {
                yield return NECOPOPS["ManufacturerCode"];
            }
        }

        public override SQLFilter GridFilters
        {
            get
            {
                // Both conditions must hold, so a row is kept only when URETICI_KODU is neither
                // null nor an empty string; a new group is built on each property read.
                SQLAndGroup sqlAndGroup = new SQLAndGroup();
                sqlAndGroup.Filters.Add(new SQLCondition("URETICI_KODU", SQLOperator.NotEqual, ""));
                sqlAndGroup.Filters.Add(new SQLNotNullCondition("URETICI_KODU"));
                return sqlAndGroup;
            }
        }
    }
}
