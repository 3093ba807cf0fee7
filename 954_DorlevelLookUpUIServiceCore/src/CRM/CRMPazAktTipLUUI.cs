/*
 * Defines a lookup over CRMPazAktTipPOPS records by overriding three LookupUI members: a caption
 * taken from a language resource, the columns the grid shows, and the column it orders by.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;
using System.Collections.Generic;
using Dorlevel.LookUpUIService.Common;
using Dorlevel.POPS.Core.CRM;

namespace Dorlevel.LookUpUIService.Core.CRM
{
    public class CRMPazAktTipLUUI : LookupUI<CRMPazAktTipPOPS>
    {
        public override LanguageResource GetCaption()
        {
            return new LanguageResource(42, 180);
        }

        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                yield return NECOPOPS["TypeCode"];
                yield return NECOPOPS["TypeDescription"];
            }
        }

        public override IEnumerable<NECOPOP> GridOrderColumns
        {
            get
            {
                // Ordering uses TypeCode alone, so no further ordering is set here for rows that
                // share a code.
                yield return NECOPOPS["TypeCode"];
            }
        }
    }
}
