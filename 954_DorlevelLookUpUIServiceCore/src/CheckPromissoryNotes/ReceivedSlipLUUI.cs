/*
 * Abstract base that fixes, for whichever UIBordroMasPOPS-derived type a subclass supplies, one
 * caption, five received-side grid columns and ordering by SlipNo alone.
 */
using Dorlevel.Core;
using Dorlevel.POPS.Core.CheckPromissoryNotes;
using System.Collections.Generic;

namespace Dorlevel.LookUpUIService.Core.CheckPromissoryNotes
{
    public abstract class ReceivedSlipLUUI<gtPOPS> : LookUpUIService.Common.LookupUI<gtPOPS> where gtPOPS : UIBordroMasPOPS
    {
        public override LanguageResource GetCaption()
        {
            return new LanguageResource(9, 173);
        }

        public override IEnumerable<Dorlevel.Core.UI.NECOPOP> GridColumns
        {
            get
            {
                yield return NECOPOPS["SlipNo"];
                yield return NECOPOPS["Received_Date"];
                yield return NECOPOPS["ReceivedFromAsString"];
                yield return NECOPOPS["ReceivedFromNameAsString"];
                // Uses SlipCompleted itself, where BordroMasLUUI shows SlipCompletedAsString, and
                // no issued-side columns appear here.
                yield return NECOPOPS["SlipCompleted"];
            }
        }

        public override IEnumerable<Dorlevel.Core.UI.NECOPOP> GridOrderColumns
        {
            get
            {
                yield return NECOPOPS["SlipNo"];
            }
        }
    }
}
