using System.Collections.Generic;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.LookUpUIService.Common;
using Dorlevel.POPS.Core.Distribution;

namespace Dorlevel.LookUpUIService.Core.Invoice
{
    /// <summary>
    /// Pick list of distribution vehicles (Catalogs.LookUp.Core.Distribution.VEHICLE_CODE, which
    /// names this namespace). The caption is that of the code column.
    /// </summary>
    public class DAGVASITAREHLUUI : LookupUI<DAGVASITAREHPOPS>
    {
        public override LanguageResource GetCaption()
        {
            return NECOPOPS["VehicleCode"].LanguageResource;
        }

        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                yield return NECOPOPS["VehicleCode"];
                yield return NECOPOPS["Name"];
            }
        }

        public override IEnumerable<NECOPOP> GridOrderColumns
        {
            get
            {
                yield return NECOPOPS["VehicleCode"];
            }
        }
    }
}
