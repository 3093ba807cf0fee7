using Dorlevel.Core.UI;
using Dorlevel.LookUpUIService.Common;
using Dorlevel.POPS.Core.CRM;
using System.Collections.Generic;

namespace Dorlevel.LookUpUIService.Core.CRM
{
    /// <summary>
    /// Class that represents a LookupUI for <see cref="CRMSTSABITPOPS"/>.
    /// </summary>
    public class CRMSTSABITLUUI : LookupUI<CRMSTSABITPOPS>
    {
        /// <summary>
        /// Gets Caption.
        /// </summary>
        public override Dorlevel.Core.LanguageResource GetCaption()
        {
            return new Dorlevel.Core.LanguageResource(42, 1260);
        }

        /// <summary>
        /// Gets GridColumns
        /// </summary>
        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                // Keys here are upper case, unlike the other lookups. Keep this spelling when
                // adding or changing columns.
                yield return NECOPOPS["CODE"];
                yield return NECOPOPS["NAME"];
                yield return NECOPOPS["GROUP_CODE"];
            }
        }

        /// <summary>
        /// Gets GridOrderColumns.
        /// </summary>
        public override IEnumerable<NECOPOP> GridOrderColumns
        {
            get
            {
                // Sorting uses CODE alone, though GROUP_CODE is also shown.
                yield return NECOPOPS["CODE"];
            }
        }
    }
}
