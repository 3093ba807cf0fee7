/*
 * Configures the StokFiatKodPOPS lookup on the LookupUI base, with a language-resource caption,
 * code and description as grid columns, and code as the sort field.
 */
using Dorlevel.LookUpUIService.Common;
using System.Collections.Generic;
using Dorlevel.Core.UI;
using Dorlevel.Core;
using Dorlevel.DAL.Core.Inventory;
using Dorlevel.POPS.Core.Inventory;

namespace Dorlevel.LookUpUIService.Core.Inventory
{
    public class StokFiatKodLUUI : LookupUI<StokFiatKodPOPS>
    {
        public override LanguageResource GetCaption()
        {
            return new LanguageResource(4, 1212);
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
            get
            {
                // The order sequence holds only the code column, which is also the first grid
                // column.
                yield return NECOPOPS["Code"];
            }
        }
    }
}
