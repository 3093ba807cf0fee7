/*
 * Defines the lookup for DekSeriPOPS records: a localized caption, a two-column grid of
 * Serial_Code and Description, and ordering on Serial_Code.
 */
namespace Dorlevel.LookUpUIService.Core.Statement
{
    using Dorlevel.POPS.Core.Statement;
    using Dorlevel.BLL.Core.Statement;
    using Dorlevel.LookUpUIService.Common;
    using Dorlevel.Core;
    using System.Collections.Generic;
    using Dorlevel.Core.UI;

    public class DekSeriLUUI : LookupUI<DekSeriPOPS>
    {
        public override LanguageResource GetCaption()
        {
            return new LanguageResource(11, 1124);
        }

        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                yield return NECOPOPS["Serial_Code"];
                yield return NECOPOPS["Description"];
            }
        }

        public override IEnumerable<NECOPOP> GridOrderColumns
        {
            // Sorting uses only Serial_Code, the key shown first in the grid, so no further order
            // is set here for rows with equal codes.
            get
            {
                yield return NECOPOPS["Serial_Code"];
            }
        }
    }
}
