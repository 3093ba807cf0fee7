/*
 * Provides the lookup UI for CRMCariEmailPOPS records: a localized caption, the grid's visible
 * columns and its sort column. Both column properties are iterators, so each enumeration looks the
 * columns up again by name in the inherited NECOPOPS indexer.
 */
using Dorlevel.Core.UI;
using Dorlevel.DAL.Common;
using Dorlevel.LookUpUIService.Common;
using Dorlevel.POPS.Common;
using Dorlevel.POPS.Core.Cash;
using Dorlevel.POPS.Core.CRM;
using System.Collections.Generic;

namespace Dorlevel.LookUpUIService.Core.CRM
{
    /// <summary>
    /// Class that represents a LookupUI for <see cref="CRMCariEmailPOPS"/>.
    /// </summary>
    public class CRMCariEmailLUUI : LookupUI<CRMCariEmailPOPS>
    {
        /// <summary>
        /// Gets Caption
        /// </summary>
        public override Dorlevel.Core.LanguageResource GetCaption()
        {
            return new Dorlevel.Core.LanguageResource(42, 686);
        }

        /// <summary>
        /// Gets GridColumns
        /// </summary>
        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                // Columns are handed out in this order. Each string must match a key in NECOPOPS,
                // because the indexer resolves columns by name.
                yield return NECOPOPS["Email"];
                yield return NECOPOPS["AuthorizedPerson"];
                yield return NECOPOPS["Title"];
                yield return NECOPOPS["Address"];
            }
        }

        /// <summary>
        /// Gets GridOrderColumns.
        /// </summary>
        public override IEnumerable<NECOPOP> GridOrderColumns
        {
            get
            {
                // Sorting uses only Email, so rows that share an Email get no further sort key
                // here.
                yield return NECOPOPS["Email"];
            }
        }
    }
}
