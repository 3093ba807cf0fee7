/*
 * Defines a lookup over MusterimAyarlarPOPS that shows the Caption and Locked entries from
 * NECOPOPS and orders by Caption, with no filter override of its own.
 */
using System.Collections.Generic;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.LookUpUIService.Common;
using Dorlevel.POPS.Core.CRM;

namespace Dorlevel.LookUpUIService.Core.CRM
{
    public class MusterimAyarlarLUUI : LookupUI<MusterimAyarlarPOPS>
    {
        public override LanguageResource GetCaption()
        {
            return new LanguageResource(42, 1954);
        }

        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                // Yielded lazily, so NECOPOPS is indexed again on every enumeration of the
                // columns.
                yield return NECOPOPS["Caption"];
                yield return NECOPOPS["Locked"];
            }
        }

        public override IEnumerable<NECOPOP> GridOrderColumns
        {
            get
            {
                yield return NECOPOPS["Caption"];
            }
        }
    }
}
