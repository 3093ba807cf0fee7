/*
 * Configures a lookup over CRMPazAltAktPOPS by overriding LookupUI's caption, its four grid
 * columns and its ordering column, each column taken from NECOPOPS by string key.
 */
using Dorlevel.Core;
using Dorlevel.POPS.Core.CRM;
using System.Collections.Generic;

namespace Dorlevel.LookUpUIService.Core.CRM
{
    public class CRMPazAltAktLUUI : LookUpUIService.Common.LookupUI<CRMPazAltAktPOPS>
    {
        public override LanguageResource GetCaption()
        {
            return new LanguageResource(42, 180);
        }

        public override IEnumerable<Dorlevel.Core.UI.NECOPOP> GridColumns
        {
            get
            {
                // Yielded in this order, and each key is looked up lazily, once per enumeration.
                yield return NECOPOPS["MarketingActivityNoteCode"];
                yield return NECOPOPS["MarketingActivityCode"];
                yield return NECOPOPS["ActivityOwnerUserCode"];
                yield return NECOPOPS["MarketingActivityNoteDescription"];
            }
        }
        public override IEnumerable<Dorlevel.Core.UI.NECOPOP> GridOrderColumns
        {
            // The note code is the sole ordering key.
            get { yield return NECOPOPS["MarketingActivityNoteCode"]; }
        }
    }
}
