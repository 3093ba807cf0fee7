/*
 * Configures a lookup over UIBordroMasPOPS for LookupUI: a caption, ten grid columns (slip number
 * and type, received and issued date, party and name, completion, module) and a two-key ordering,
 * each column fetched from NECOPOPS by key on every enumeration.
 */
using Dorlevel.Core;
using Dorlevel.POPS.Core.CheckPromissoryNotes;
using System.Collections.Generic;

namespace Dorlevel.LookUpUIService.Core.CheckPromissoryNotes
{
    public class BordroMasLUUI : LookUpUIService.Common.LookupUI<UIBordroMasPOPS>
    {
        public override LanguageResource GetCaption()
        {
            return new LanguageResource(9, 1343);
        }

        public override IEnumerable<Dorlevel.Core.UI.NECOPOP> GridColumns
        {
            get
            {
                yield return NECOPOPS["SlipNo"];
                yield return NECOPOPS["SlipTypeAsString"];
                yield return NECOPOPS["Received_Date"];
                yield return NECOPOPS["ReceivedFromAsString"];
                yield return NECOPOPS["ReceivedFromNameAsString"];
                yield return NECOPOPS["Issued_Date"];
                yield return NECOPOPS["IssuedToAsString"];
                yield return NECOPOPS["IssuedToNameAsString"];
                yield return NECOPOPS["SlipCompletedAsString"];
                yield return NECOPOPS["ModuleNo"];
            }
        }

        public override IEnumerable<Dorlevel.Core.UI.NECOPOP> GridOrderColumns
        {
            get
            {
                // ModuleNo is yielded before SlipNo, so it comes first among the ordering keys
                // even though it is the last grid column.
                yield return NECOPOPS["ModuleNo"];
                yield return NECOPOPS["SlipNo"];
            }
        }
    }
}
