/*
 * Defines a reusable lookup for design-constant data. The generic base supplies the caption, five
 * grid columns and a sort on the constant code for any type derived from DizaynSabitPOPS.
 * DizaynSabitLUUI applies that base unchanged to DizaynSabitPOPS itself.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.LookUpUIService.Common;
using Dorlevel.POPS.Core.Design;
using System.Collections.Generic;

namespace Dorlevel.LookUpUIService.Core.Design
{
    /// <summary>
    /// The constraint lets the members below key NECOPOPS with DizaynSabitPOPS column-name
    /// constants for any derived gtDAL. Subclasses therefore inherit these columns without
    /// overriding anything.
    /// </summary>
    public abstract class DizaynSabitBaseLUUI<gtDAL> : LookupUI<gtDAL>
        where gtDAL : DizaynSabitPOPS
    {
        public override LanguageResource GetCaption()
        {
            return new LanguageResource(22
                                               , 160);
        }

        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                yield return this.NECOPOPS[DizaynSabitPOPS.COLUMN_NAMES.CONSTANTCODE];
                yield return this.NECOPOPS[DizaynSabitPOPS.COLUMN_NAMES.SIGN];
                yield return this.NECOPOPS[DizaynSabitPOPS.COLUMN_NAMES.CONSTANT];
                yield return this.NECOPOPS[DizaynSabitPOPS.COLUMN_NAMES.ATROF];
                yield return this.NECOPOPS[DizaynSabitPOPS.COLUMN_NAMES.CONSTANTOWNER];
            }
        }

        public override IEnumerable<NECOPOP> GridOrderColumns
        {
            get
            {
                yield return this.NECOPOPS[DizaynSabitPOPS.COLUMN_NAMES.CONSTANTCODE];
            }
        }
    }

    /// <summary>
    /// Adds no members; it only closes the generic base over DizaynSabitPOPS.
    /// </summary>
    public class DizaynSabitLUUI : DizaynSabitBaseLUUI<DizaynSabitPOPS>
    {

    }
}
