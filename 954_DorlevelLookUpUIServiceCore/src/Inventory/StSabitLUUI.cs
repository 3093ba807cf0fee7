/*
 * Defines two lookup screens that share the caption resource (4, 498). StSabitLUUI, over
 * STOKANAPOPS, shows code and name columns sorted by CODE. StSabitCommonLUUI, over
 * StSabitExtendedPOPS, shows a wider grid sorted by ADI. Neither overrides GridFilters, so both
 * keep whatever the LookupUI base provides for it.
 */
using Dorlevel.Core;
using System.Collections.Generic;
using Dorlevel.Core.UI;
using Dorlevel.POPS.Core.Inventory;
using Dorlevel.LookUpUIService.Common;
using Dorlevel.Database;
using Dorlevel.Database.SQLQuery;

namespace Dorlevel.LookUpUIService.Core.Inventory
{
    public class StSabitLUUI : LookupUI<STOKANAPOPS>
    {
        public override LanguageResource GetCaption()
        {
            return new LanguageResource(4, 498);
        }

        public override IEnumerable<NECOPOP> GridColumns
        {
            get {
                yield return NECOPOPS["CODE"];
                yield return NECOPOPS["NAME"];
            }
        }

        public override IEnumerable<NECOPOP> GridOrderColumns
        {
            get {
                yield return NECOPOPS["CODE"];
            }
        }
    }

    public class StSabitCommonLUUI : LookupUI<StSabitExtendedPOPS>
    {
        public override LanguageResource GetCaption()
        {
            return new LanguageResource(4, 498);
        }

        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                // The columns come in three blocks: identity (KODU, ADI, GroupCode), then the five
                // numbered codes plus ManufacturerCode, then three barcodes. The order of the
                // yield statements is the order of the sequence the base class receives.
                yield return NECOPOPS["KODU"];
                yield return NECOPOPS["ADI"];
                yield return NECOPOPS["GroupCode"];

                yield return NECOPOPS["Code1"];
                yield return NECOPOPS["Code2"];
                yield return NECOPOPS["Code3"];
                yield return NECOPOPS["Code4"];
                yield return NECOPOPS["Code5"];
                yield return NECOPOPS["ManufacturerCode"];

                yield return NECOPOPS["Barcode1"];
                yield return NECOPOPS["Barcode2"];
                yield return NECOPOPS["Barcode3"];
            }
        }

        public override IEnumerable<NECOPOP> GridOrderColumns
        {
            get
            {
                // This grid sorts on ADI rather than KODU, unlike StSabitLUUI, which orders by its
                // code column.
                yield return NECOPOPS["ADI"];
            }
        }
    }
}
