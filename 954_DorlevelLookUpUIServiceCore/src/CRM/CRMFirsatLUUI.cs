/*
 * Configures a lookup over CRMFirsatLUPOPS: its caption comes from CRM resource entry 734, and it
 * names four grid columns and one order column by key in NECOPOPS.
 */
using Dorlevel.Core.UI;
using Dorlevel.LookUpUIService.Common;
using Dorlevel.POPS.Core.CRM;
using System.Collections.Generic;
using Dorlevel.POPS.Core;

namespace Dorlevel.LookUpUIService.Core.CRM
{
    public class CRMFirsatLUUI : LookupUI<CRMFirsatLUPOPS>
    {
        public override Dorlevel.Core.LanguageResource GetCaption()
        {
            return new Dorlevel.Core.LanguageResource(CoreResources.CRMResx, 734);
        }

        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                // Key strings must match names in NECOPOPS exactly. Code is listed here and again
                // as the only order column.
                yield return NECOPOPS["Code"];
                yield return NECOPOPS["CRMUserCode"];
                yield return NECOPOPS["SalesLevelCode"];
                yield return NECOPOPS["Description"];
            }
        }

        public override IEnumerable<NECOPOP> GridOrderColumns
        {
            get
            {
                yield return NECOPOPS["Code"];
            }
        }
    }
}
