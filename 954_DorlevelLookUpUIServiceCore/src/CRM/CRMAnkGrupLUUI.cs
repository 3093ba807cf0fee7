/*
 * Configures a lookup over CRMAnkGrupLUPOPS by overriding LookupUI's caption, its two grid columns
 * and its single ordering column.
 */
using Dorlevel.Core;
using Dorlevel.POPS.Core.CRM;
using System.Collections.Generic;

namespace Dorlevel.LookUpUIService.Core.CRM
{
    public class CRMAnkGrupLUUI : LookUpUIService.Common.LookupUI<CRMAnkGrupLUPOPS>
    {
        public override LanguageResource GetCaption()
        {
            return new LanguageResource(42, 944);
        }

        public override IEnumerable<Dorlevel.Core.UI.NECOPOP> GridColumns
        {
            // Iterator body, so both NECOPOPS lookups by key run again on every enumeration, in
            // yield order.
            get
            {
                yield return NECOPOPS["GroupCode"];
                yield return NECOPOPS["Description"];
            }
        }
        public override IEnumerable<Dorlevel.Core.UI.NECOPOP> GridOrderColumns
        {
            get { yield return NECOPOPS["GroupCode"]; }
        }
    }
}
