using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.LookUpUIService.Common;
using Dorlevel.POPS.Common.Design;
using System.Collections.Generic;

namespace Dorlevel.LookUpUIService.Core.Design
{
    /// <summary>
    /// Define by POPS
    /// </summary>
    public abstract class FatAlanBaseLUUI<gtDAL> : LookupUI<gtDAL>
        where gtDAL : FatAlanPOPS
    {
        /// <summary>
        /// Awaited by base class. Returns the form's dialog caption. Required.
        /// </summary>
        public override LanguageResource GetCaption()
        {
            return new LanguageResource(22, 160);
        }

        /// <summary>
        /// Awaited by base class. Returns the form's grid columns as an IEnumerable of the format "NECOPOP->ColumnName->OrderNo" separated by commas ('->' is a string delimeter). Required.
        /// </summary>
        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                // The constraint only guarantees FatAlanPOPS members, so AreaCode and AreaName
                // must resolve for any type used as gtDAL.
                yield return NECOPOPS["AreaCode"];
                yield return NECOPOPS["AreaName"];
            }
        }

        /// <summary>
        /// Awaited by base class. Returns the column(s) on which the form will be ordered in descending order. Required.
        /// </summary>
        public override IEnumerable<NECOPOP> GridOrderColumns
        {
            get
            {
                // AreaCode alone orders the area code list.
                yield return NECOPOPS["AreaCode"];
            }
        }
    }

    /// <summary>
    /// Closes the generic base over FatAlanPOPS itself. A lookup over a type derived from
    /// FatAlanPOPS can subclass FatAlanBaseLUUI and inherit this caption, these columns and this
    /// order.
    /// </summary>
    public class FatAlanLUUI : FatAlanBaseLUUI<FatAlanPOPS>
    {
    }
}
