/*
 * Defines the lookup for IlceSabitPOPS, with a caption from a two-number resource, showing the
 * district code and name and ordering by both.
 */
using Dorlevel.Core.UI;
using Dorlevel.POPS.Common;
using System.Collections.Generic;

namespace Dorlevel.LookUpUIService.Common
{
    public class IlceSabitLUUI : LookupUI<IlceSabitPOPS>
    {
        public override Dorlevel.Core.LanguageResource GetCaption()
        {
            return new Dorlevel.Core.LanguageResource(42, 630);
        }

        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                yield return NECOPOPS["DistrictCode"];
                yield return NECOPOPS["DistrictName"];
            }
        }

        public override IEnumerable<NECOPOP> GridOrderColumns
        {
            // Unlike the other lookups here, ordering uses both displayed columns, with the code
            // before the name.
            get
            {
                yield return NECOPOPS["DistrictCode"];
                yield return NECOPOPS["DistrictName"];
            }
        }
    }
}
