/*
 * Defines a lookup over CRMAdayLUPOPS with a caption resource, four grid columns and a single
 * ordering column. Each column is fetched by string key from the inherited NECOPOPS collection
 * after casting it to the UI type.
 */
namespace Dorlevel.LookUpUIService.Core.CRM
{
    using Dorlevel.Core;
    using Dorlevel.Core.UI;
    using Dorlevel.LookUpUIService.Common;
    using Dorlevel.POPS.Core.CRM;
    using System.Collections.Generic;

    public class CRMAdayLUUI : LookupUI<CRMAdayLUPOPS>
    {
        public override LanguageResource GetCaption()
        {
            return new LanguageResource(0x2a, 0x2dd);
        }

        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                // Columns appear in yield order: Code, CRMUserCode, SalesLevelCode, Description.
                // Enumeration is lazy, so each key lookup happens only when the grid reads the
                // sequence.
                yield return ((Dorlevel.Core.UI.NECOPOPS)this.NECOPOPS)["Code"];
                yield return ((Dorlevel.Core.UI.NECOPOPS)this.NECOPOPS)["CRMUserCode"];
                yield return ((Dorlevel.Core.UI.NECOPOPS)this.NECOPOPS)["SalesLevelCode"];
                yield return ((Dorlevel.Core.UI.NECOPOPS)this.NECOPOPS)["Description"];
            }
        }

        public override IEnumerable<NECOPOP> GridOrderColumns
        {
            get
            {
                // Ordering uses Code alone.
                yield return ((Dorlevel.Core.UI.NECOPOPS)this.NECOPOPS)["Code"];
            }
        }
    }
}
