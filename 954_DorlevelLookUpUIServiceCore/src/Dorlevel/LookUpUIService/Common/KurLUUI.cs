/*
 * Defines the lookup for KurPOPS: a caption from a one-number resource, an Order column beside
 * FxName, and ordering by Order.
 */
using Dorlevel.Core.UI;
using Dorlevel.POPS.Common;
using System.Collections.Generic;

namespace Dorlevel.LookUpUIService.Common
{
    public class KurLUUI : LookupUI<KurPOPS>
    {
        public override Dorlevel.Core.LanguageResource GetCaption()
        {
            // The resource is built from one number, as in TakvimMasLUUI, rather than the
            // two-number form used by the other lookups here.
            return new Dorlevel.Core.LanguageResource(38);
        }

        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                yield return NECOPOPS["Order"];
                yield return NECOPOPS["FxName"];
            }
        }

        public override IEnumerable<NECOPOP> GridOrderColumns
        {
            get
            {
                yield return NECOPOPS["Order"];
            }
        }
    }
}
