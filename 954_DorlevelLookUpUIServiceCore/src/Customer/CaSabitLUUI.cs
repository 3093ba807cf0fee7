using Dorlevel.Core.UI;
using Dorlevel.LookUpUIService.Common;
using Dorlevel.POPS.Core.Customer;
using System.Collections.Generic;

namespace Dorlevel.LookUpUIService.Core.Customer
{
    /// <summary>
    /// Abstract class that represents a LookupUI for <see cref="CaSabitBasePOPS"/>.
    /// </summary>
    public abstract class CaSabitBaseLUUI<gtDAL> : LookupUI<gtDAL> where gtDAL : CaSabitBasePOPS
    {
        /// <summary>
        /// Gets Caption.
        /// </summary>
        public override Dorlevel.Core.LanguageResource GetCaption()
        {
            // CaSabitLUUI, TumCasabitLUUI and TumCaSabitSecLUUI share this caption, these columns
            // and this sort order and add nothing of their own, so a change here affects all
            // three.
            return new Dorlevel.Core.LanguageResource(5, 306);
        }

        /// <summary>
        /// Gets GridColumns
        /// </summary>
        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                yield return NECOPOPS["Code"];
                yield return NECOPOPS["Name"];
            }
        }

        /// <summary>
        /// Gets GridOrderColumns.
        /// </summary>
        public override IEnumerable<NECOPOP> GridOrderColumns
        {
            get
            {
                // Sorted by Code, then Name, matching the column order above.
                yield return NECOPOPS["Code"];
                yield return NECOPOPS["Name"];
            }
        }
    }

    /// <summary>
    /// Class that represents a LookupUI for <see cref="CaSabitPOPS"/>.
    /// </summary>
    public class CaSabitLUUI : CaSabitBaseLUUI<CaSabitPOPS>
    {
    }

    /// <summary>
    /// Class that represents a LookupUI for <see cref="TumCasabitPOPS"/>.
    /// </summary>
    public class TumCasabitLUUI : CaSabitBaseLUUI<TumCasabitPOPS>
    {
    }

    /// <summary>
    /// Class that represents a LookupUI for <see cref="TumCaSabitSecPOPS"/>.
    /// </summary>
    public class TumCaSabitSecLUUI : CaSabitBaseLUUI<TumCaSabitSecPOPS>
    {
    }
}
