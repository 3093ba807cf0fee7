/*
 * Defines a lookup over StokDPPOPS listing DepoCode then DepoName, ordered by DepoCode alone, with
 * a caption taken from a language resource.
 */
using System.Collections.Generic;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.LookUpUIService.Common;
using Dorlevel.POPS.Core.Inventory;

namespace Dorlevel.LookUpUIService.Core.Inventory
{
    public class StokDpLUUI : LookupUI<StokDPPOPS>
    {
        public override LanguageResource GetCaption()
        {
            return new LanguageResource(4, 492);
        }

        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                yield return NECOPOPS["DepoCode"];
                yield return NECOPOPS["DepoName"];
            }
        }

        public override IEnumerable<NECOPOP> GridOrderColumns
        {
            get
            {
                // The ordering sequence holds only DepoCode, so rows that share a code get no
                // further ordering from this class.
                yield return NECOPOPS["DepoCode"];
            }
        }
    }
}
