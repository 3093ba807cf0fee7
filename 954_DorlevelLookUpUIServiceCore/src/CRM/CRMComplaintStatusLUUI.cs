/*
 * Defines a lookup over CRMSkyDurumPOPS records, with a caption taken from language resource (42,
 * 1010), a grid showing StatusCode and Description, and ordering by StatusCode only.
 */
using System.Collections.Generic;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.LookUpUIService.Common;
using Dorlevel.POPS.Core.CRM;

namespace Dorlevel.LookUpUIService.Core.CRM
{
    public class CRMComplaintStatusLUUI : LookupUI<CRMSkyDurumPOPS>
    {
        public override LanguageResource GetCaption()
        {
            return new LanguageResource(42, 1010);
        }

        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                yield return NECOPOPS["StatusCode"];
                yield return NECOPOPS["Description"];
            }
        }

        public override IEnumerable<NECOPOP> GridOrderColumns
        {
            get
            {
                // Ordering uses only the first grid column, and Description plays no part in
                // sorting.
                yield return NECOPOPS["StatusCode"]; 
            }
        }
    }
}
