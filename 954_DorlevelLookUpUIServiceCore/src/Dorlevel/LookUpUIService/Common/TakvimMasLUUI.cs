/*
 * Defines the lookup for TakvimMasPOPS, which shows Code and Description columns and orders rows
 * by Code.
 */
using Dorlevel.Core.UI;
using Dorlevel.POPS.Common;
using System.Collections.Generic;

namespace Dorlevel.LookUpUIService.Common
{
    public class TakvimMasLUUI : LookupUI<TakvimMasPOPS>
    {
        public override Dorlevel.Core.LanguageResource GetCaption()
        {
            return new Dorlevel.Core.LanguageResource(1481);
        }

        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                yield return NECOPOPS["Code"];
                yield return NECOPOPS["Description"];
            }
        }

        public override IEnumerable<NECOPOP> GridOrderColumns
        {
            // Description is shown in the grid but left out of ordering, so this sequence yields
            // only the Code key.
            get
            {
                yield return NECOPOPS["Code"];
            }
        }
    }
}
