/*
 * Defines the lookup for MCekVerilKodPOPS with the same columns and ordering as BSenVerilKodLUUI;
 * only the first number of the caption resource differs.
 */
using Dorlevel.Core.UI;
using Dorlevel.LookUpUIService.Common;
using Dorlevel.POPS.Core.CheckPromissoryNotes;
using System.Collections.Generic;

namespace Dorlevel.LookUpUIService.Core.CheckPromissoryNotes
{
    public class MCekVerilKodLUUI : LookupUI<MCekVerilKodPOPS>
    {
        public override Dorlevel.Core.LanguageResource GetCaption()
        {
            return new Dorlevel.Core.LanguageResource(9, 643);
        }

        public override IEnumerable<NECOPOP> GridColumns
        {
            // The column keys match those in BSenVerilKodLUUI, so both lookups show the code
            // column first and then the name column.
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
                yield return NECOPOPS["IssuedToCode"];
            }
        }
    }
}
