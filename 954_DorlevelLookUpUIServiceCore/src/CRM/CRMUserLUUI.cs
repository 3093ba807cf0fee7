/*
 * Configures a lookup over CRMKullanpPOPS, with a caption from CRM resource entry 41 and with four
 * grid columns and one order column, all fetched from NECOPOPS by key.
 */
using Dorlevel.Core.UI;
using Dorlevel.LookUpUIService.Common;
using Dorlevel.POPS.Core.CRM;
using System.Collections.Generic;
using Dorlevel.POPS.Core;

namespace Dorlevel.LookUpUIService.Core.CRM
{
    public class CRMUserLUUI : LookupUI<CRMKullanpPOPS>
    {
        public override Dorlevel.Core.LanguageResource GetCaption()
        {
            return new Dorlevel.Core.LanguageResource(CoreResources.CRMResx, 41);
        }

        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                // CrmUserCode is both the first grid column and the only order column, so both
                // getters must keep the same key spelling.
                yield return NECOPOPS["CrmUserCode"];
                yield return NECOPOPS["UserCode"];
                yield return NECOPOPS["UserName"];
                yield return NECOPOPS["DirectorCode"];
            }
        }

        public override IEnumerable<NECOPOP> GridOrderColumns
        {
            get
            {
                yield return NECOPOPS["CrmUserCode"];
            }
        }
    }
}
