/*
 * Defines a lookup over B2BSTOKANAPOPS by overriding three LookupUI members: a caption resource,
 * the grid columns and the ordering columns, each column fetched by string key from the inherited
 * NECOPOPS collection.
 */
namespace Dorlevel.LookUpUIService.Core.B2B
{
    using Dorlevel.Core;
    using Dorlevel.Core.UI;
    using Dorlevel.LookUpUIService.Common;
    using Dorlevel.POPS.Core.B2B;
    using System.Collections.Generic;

    public class B2BStokAnaLUUI : LookupUI<B2BSTOKANAPOPS>
    {
        public override LanguageResource GetCaption()
        {
            return new LanguageResource(4, 0x1f2);
        }

        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                // The cast exposes the string indexer of Dorlevel.Core.UI.NECOPOPS. Lookups run
                // lazily, when the grid enumerates the sequence, and the yield order (CODE, then
                // NAME) is the column order.
                yield return ((Dorlevel.Core.UI.NECOPOPS)this.NECOPOPS)["CODE"];
                yield return ((Dorlevel.Core.UI.NECOPOPS)this.NECOPOPS)["NAME"];
            }
        }

        public override IEnumerable<NECOPOP> GridOrderColumns
        {
            get
            {
                yield return ((Dorlevel.Core.UI.NECOPOPS)this.NECOPOPS)["CODE"];
            }
        }
    }
}
