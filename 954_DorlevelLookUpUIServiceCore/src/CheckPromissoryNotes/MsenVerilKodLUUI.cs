/*
 * Configures a lookup grid over MSenVerilKodPOPS. It returns a caption resource, lists the
 * IssuedToCode and IssuedToName entries of NECOPOPS as columns, and uses IssuedToCode as the only
 * ordering column.
 */
using System.Collections.Generic;
using Dorlevel.Core.UI;
using Dorlevel.LookUpUIService.Common;
using Dorlevel.POPS.Core.CheckPromissoryNotes;
using Dorlevel.Database.SQLQuery;

namespace Dorlevel.LookUpUIService.Core.CheckPromissoryNotes
{
    public class MSenVerilKodLUUI : LookupUI<MSenVerilKodPOPS>
    {
        public override Dorlevel.Core.LanguageResource GetCaption()
        {
            return new Dorlevel.Core.LanguageResource(7,643);
        }

        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                // Yield order sets column enumeration order: IssuedToCode first, then
                // IssuedToName. Each string key must exist in NECOPOPS.
                yield return this.NECOPOPS["IssuedToCode"];
                yield return this.NECOPOPS["IssuedToName"];
            }
        }

        public override IEnumerable<NECOPOP> GridOrderColumns
        {
            get
            {
                // Only the code is used for ordering, so rows with equal codes get no ordering by
                // name here.
                yield return this.NECOPOPS["IssuedToCode"];
            }
        }
    }
}
