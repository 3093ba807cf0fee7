/*
 * Overrides LookupUI<BCekVerilKodPOPS> to set the caption, the grid columns and the order column
 * of a BCekVerilKodPOPS lookup, each column taken from NECOPOPS by key.
 */
using System.Collections.Generic;
using Dorlevel.Core.UI;
using Dorlevel.Core;
using Dorlevel.LookUpUIService.Common;
using Dorlevel.POPS.Core.CheckPromissoryNotes;
using Dorlevel.DAL.Core.CheckPromissoryNotes;

namespace Dorlevel.LookUpUIService.Core.CheckPromissoryNotes
{
    public class BCekVerilKodLUUI : LookupUI<BCekVerilKodPOPS>
    {
        public override LanguageResource GetCaption()
        {
            return new LanguageResource(10, 643);
        }

        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                yield return NECOPOPS["IssuedToCode"];
                yield return NECOPOPS["IssuedToName"];
            }
        }

        public override IEnumerable<NECOPOP> GridOrderColumns
        {
            get
            {
                // Only IssuedToCode is yielded here, so IssuedToName is in GridColumns but not in
                // this sequence.
                yield return NECOPOPS["IssuedToCode"];
            }
        }
    }
}
