using Dorlevel.Core.UI;
using Dorlevel.LookUpUIService.Common;
using Dorlevel.POPS.Core.Cash;
using System.Collections.Generic;

namespace Dorlevel.LookUpUIService.Core.Cash
{
    /// <summary>
    /// Class that represents a LookupUI for <see cref="KasaMasPOPS"/>.
    /// </summary>
    public class KasaMasLUUI : LookupUI<KasaMasPOPS>
    {
        /// <summary>
        /// Gets Caption.
        /// </summary>
        public override Dorlevel.Core.LanguageResource GetCaption()
        {
            return new Dorlevel.Core.LanguageResource(6, 173);
        }

        /// <summary>
        /// Gets GridColumns
        /// </summary>
        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                // The code column is shown before the name, and the sort below uses the same code
                // key.
                yield return NECOPOPS["CashMasterCode"];
                yield return NECOPOPS["CashMasterName"];
            }
        }

        /// <summary>
        /// Gets GridOrderColumns.
        /// </summary>
        public override IEnumerable<NECOPOP> GridOrderColumns
        {
            get
            {
                // Sorting uses the cash register code alone, not the name.
                yield return NECOPOPS["CashMasterCode"];
            }
        }
    }
}
