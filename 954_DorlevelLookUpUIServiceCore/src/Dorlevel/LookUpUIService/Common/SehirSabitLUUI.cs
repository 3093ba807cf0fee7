/*
 * Defines a lookup over SehirSabitPOPS records, with a caption from language resource (42, 634)
 * and a grid of ProvinceCode and ProvinceName.
 */
using System.Collections.Generic;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.LookUpUIService.Common;
using Dorlevel.POPS.Common;

namespace Dorlevel.LookUpUIService.Common
{
    public class SehirSabitLUUI : LookupUI<SehirSabitPOPS>
    {
        public override LanguageResource GetCaption()
        {
            return new LanguageResource(42, 634);
        }

        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                yield return NECOPOPS["ProvinceCode"];               
                yield return NECOPOPS["ProvinceName"];                
            }
        }

        public override IEnumerable<NECOPOP> GridOrderColumns
        {
            get
            {
                // Unlike the other lookups in this document, this one lists both grid columns for
                // ordering, with ProvinceCode first and ProvinceName after it.
                yield return NECOPOPS["ProvinceCode"];               
                yield return NECOPOPS["ProvinceName"]; 
            }
        }
    }
}
