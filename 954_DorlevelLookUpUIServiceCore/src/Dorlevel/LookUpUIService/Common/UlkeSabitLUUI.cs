/*
 * Configures a lookup over UlkeSabitPOPS, showing country code, name and telephone code columns
 * and ordering by country code.
 */
#region Usings
using Dorlevel.Core.UI;
using Dorlevel.LookUpUIService.Common;
using Dorlevel.POPS.Common;
using System.Collections.Generic;
using Dorlevel.POPS.Core;
#endregion

namespace Dorlevel.LookUpUIService.Common
{
    public class UlkeSabitLUUI : LookupUI<UlkeSabitPOPS>
    {
        public override Dorlevel.Core.LanguageResource GetCaption()
        {
            // Unlike the other lookups here, the caption is built from the id 4008 alone, with no
            // resource set passed.
            return new Dorlevel.Core.LanguageResource(4008);
        }

        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                
                yield return NECOPOPS["CountryCode"];
                yield return NECOPOPS["CountryName"];
                yield return NECOPOPS["CountryTelCode"];
            }
        }

        public override IEnumerable<NECOPOP> GridOrderColumns
        {
            get
            {
                // Only one order column is yielded, and it uses the same key as the first grid
                // column.
                yield return NECOPOPS["CountryCode"];
            }
        }
    }
}
