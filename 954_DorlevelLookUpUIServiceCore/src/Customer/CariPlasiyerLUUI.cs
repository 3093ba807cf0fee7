/*
 * Sets up a LookupUI for CariPlasiyerPOPS with a caption from a fixed language resource pair, and
 * picks the NECOPOPS entries for its grid and order columns.
 */
using System.Collections.Generic;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.LookUpUIService.Common;
using Dorlevel.POPS.Core.Customer;

namespace Dorlevel.LookUpUIService.Core.Customer
{
    public class CariPlasiyerLUUI : LookupUI<CariPlasiyerPOPS>
    {
        public override LanguageResource GetCaption()
        {
            return new LanguageResource(5, 356);
        }

        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                // Each string is a key into the NECOPOPS indexer and must match an entry name
                // there; lookups run lazily on enumeration.
                yield return NECOPOPS["SalesmanCode"];
                yield return NECOPOPS["Name"];
                yield return NECOPOPS["SalesmanDescription"];
                yield return NECOPOPS["GroupCode"];
            }
        }

        public override IEnumerable<NECOPOP> GridOrderColumns
        {
            get
            {
                // SalesmanCode alone, the same entry that opens GridColumns.
                yield return NECOPOPS["SalesmanCode"];
            }
        }
    }
}
