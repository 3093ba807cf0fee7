/*
 * Configures a lookup over StHacimPOPS groups. It lists each group's code and name and sorts by
 * code.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Database.SQLQuery;
using Dorlevel.LookUpUIService.Common;
using Dorlevel.POPS.Core.Inventory;
using System.Collections.Generic;
using Column = Dorlevel.POPS.Core.Inventory.StHacimPOPS.COLUMN_NAMES_POPS;

namespace Dorlevel.LookUpUIService.Core.Inventory
{
    public class StHacimLUUI : LookupUI<StHacimPOPS>
    {
        public override LanguageResource GetCaption()
        {
            return new LanguageResource(
                4,
                1500
            );
        }

        /// <summary>
        /// Column is the using alias for StHacimPOPS.COLUMN_NAMES_POPS, so these keys are names the
        /// compiler checks. Yield order puts code before name.
        /// </summary>
        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                yield return NECOPOPS[Column.GroupCode];
                yield return NECOPOPS[Column.GroupName];
            }
        }

        /// <summary>
        /// Group code is the single sort key and matches the first grid column.
        /// </summary>
        public override IEnumerable<NECOPOP> GridOrderColumns
        {
            get
            {
                yield return NECOPOPS[Column.GroupCode];
            }
        }
    }
}
