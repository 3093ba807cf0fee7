/*
 * Configures a lookup over EsnYapMasEkrPOPS rows. It shows five grid columns sorted by
 * configuration code, with a fixed SQL filter limiting which rows are listed.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Database.SQLQuery;
using Dorlevel.LookUpUIService.Common;
using Dorlevel.POPS.Core.Inventory;
using System.Collections.Generic;

namespace Dorlevel.LookUpUIService.Core.Inventory
{
    public class EsnYapMasLUUI : LookupUI<EsnYapMasEkrPOPS>
    {
        public override LanguageResource GetCaption()
        {
            return new LanguageResource(4, 1988);
        }

        /// <summary>
        /// Columns are looked up by literal name and shown in yield order.
        /// </summary>
        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                yield return NECOPOPS["ConfigurationCode"];
                yield return NECOPOPS["Description"];
                yield return NECOPOPS["ValidStartDateTime"];
                yield return NECOPOPS["ValidEndDateTime"];
                yield return NECOPOPS["ItemName"];
            }
        }

        /// <summary>
        /// The configuration code is the only sort key.
        /// </summary>
        public override IEnumerable<NECOPOP> GridOrderColumns
        {
            get
            {
                yield return NECOPOPS["ConfigurationCode"];
            }
        }

        /// <summary>
        /// A new condition is built on each read. It keeps only rows whose YPLNDRSTOKKOD column
        /// equals string.Empty.
        /// </summary>
        public override SQLFilter GridFilters
        {
            get
            {
                return new SQLCondition("YPLNDRSTOKKOD", SQLOperator.Equal, string.Empty);
            }
        }
    }
}
