/*
 * Configures a lookup grid over EsnYapStSabitPOPS. It shows the KODU and ADI entries of NECOPOPS
 * as columns and orders rows by KODU alone, with a caption taken from a language resource.
 */
using System.Collections.Generic;
using Dorlevel.Core.UI;
using Dorlevel.LookUpUIService.Common;
using Dorlevel.POPS.Core.Inventory;

namespace Dorlevel.LookUpUIService.Core.Inventory
{
    public class EsnYapStSabitLUUI : LookupUI<EsnYapStSabitPOPS>
    {
        public override Dorlevel.Core.LanguageResource GetCaption()
        {
            return new Dorlevel.Core.LanguageResource(4, 498);
        }

        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                // Keys are upper-case and are passed to the NECOPOPS indexer exactly as written.
                yield return this.NECOPOPS["KODU"];
                yield return this.NECOPOPS["ADI"];
            }
        }

        public override IEnumerable<NECOPOP> GridOrderColumns
        {
            get
            {
                yield return this.NECOPOPS["KODU"];
            }
        }
    }
}
