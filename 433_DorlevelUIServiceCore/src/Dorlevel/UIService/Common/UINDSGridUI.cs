/*
 * Replaces the TblNdsUI column list instead of extending it, and adds a SelectItem column for NDS
 * grids whose POPS derive from UINdsPOPS.
 */
using System.Collections.Generic;
using Dorlevel.Core.UI;

namespace Dorlevel.UIService.Common
{
    public abstract class UINDSGridUI<gtPOPS> : TblNdsUI<gtPOPS> where gtPOPS : Dorlevel.POPS.Common.UINdsPOPS
    {
        public override IEnumerable<NECOPOP> GridColumns
        {
            // Yields twenty columns: the TblNdsUI order with SelectItem inserted after OrgNumber.
            // UINDSGridTSUI yields SelectItem, BranchId, UserId, ModuleId and ProgramId first,
            // then enumerates this list and skips those same five entries.
            get
            {
                yield return NECOPOPS["Number"];
                yield return NECOPOPS["Text1"];
                yield return NECOPOPS["Text2"];
                yield return NECOPOPS["Text3"];
                yield return NECOPOPS["Date1"];
                yield return NECOPOPS["Int1"];
                yield return NECOPOPS["Int2"];
                yield return NECOPOPS["Int3"];
                yield return NECOPOPS["Int4"];
                yield return NECOPOPS["Flag1"];
                yield return NECOPOPS["Flag2"];
                yield return NECOPOPS["Flag3"];
                yield return NECOPOPS["OrgNumber"];
                yield return NECOPOPS["SelectItem"];
                yield return NECOPOPS["ModuleId"];
                yield return NECOPOPS["ProgramId"];
                yield return NECOPOPS["TraceId"];
                yield return NECOPOPS["BranchId"];
                yield return NECOPOPS["UserId"];
                yield return NECOPOPS["UpdateToken"];
            }
        }

    }
}
