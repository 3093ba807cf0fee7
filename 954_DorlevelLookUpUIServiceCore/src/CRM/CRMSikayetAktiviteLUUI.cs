/*
 * Configures a lookup over CRMSkyAktPOPS records: a caption from a language resource, five grid
 * columns yielded in a fixed sequence, and ordering by ActivityCode only.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;
using System.Collections.Generic;
using Dorlevel.LookUpUIService.Common;
using Dorlevel.POPS.Core.CRM;

namespace Dorlevel.LookUpUIService.Core.CRM
{
    public class CRMSikayetAktiviteLUUI : LookupUI<CRMSkyAktPOPS>
    {
        public override LanguageResource GetCaption()
        {
            return new LanguageResource(42, 1090);
        }

        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                // Each access to this getter runs the iterator afresh and looks up every property
                // in NECOPOPS by name again.
                yield return NECOPOPS["ActivityCode"];
                yield return NECOPOPS["Date"];
                yield return NECOPOPS["Subject"];
                yield return NECOPOPS["ActivityType"];
                yield return NECOPOPS["StatusAsChar"];
            }
        }

        public override IEnumerable<NECOPOP> GridOrderColumns
        {
            get
            {
                yield return NECOPOPS["ActivityCode"];
            }
        }
    }
}
