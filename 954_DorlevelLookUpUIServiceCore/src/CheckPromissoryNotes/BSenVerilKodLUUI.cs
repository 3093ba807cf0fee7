/*
 * Defines the lookup for BSenVerilKodPOPS: its caption, the code and name columns shown in the
 * grid, and ordering by the code column alone.
 */
using Dorlevel.Core.UI;
using Dorlevel.LookUpUIService.Common;
using Dorlevel.POPS.Core.CheckPromissoryNotes;
using System.Collections.Generic;

namespace Dorlevel.LookUpUIService.Core.CheckPromissoryNotes
{
    public class BSenVerilKodLUUI : LookupUI<BSenVerilKodPOPS>
    {
        public override Dorlevel.Core.LanguageResource GetCaption()
        {
            return new Dorlevel.Core.LanguageResource(8, 643);
        }

        public override IEnumerable<NECOPOP> GridColumns
        {
            // Because this getter is an iterator, the NECOPOPS key lookups run each time the
            // sequence is enumerated, not when the getter is called.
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
