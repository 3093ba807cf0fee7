using System.Collections.Generic;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.LookUpUIService.Common;
using Dorlevel.POPS.Core.Invoice;

namespace Dorlevel.LookUpUIService.Core.Invoice
{
    /// <summary>
    /// Pick list of customs brokers (EXPORT_CUSTOMSOFFICER_CODE), named by Catalogs.LookUp. The caption is that of the code column.
    /// </summary>
    public class CustomsOfficerLUUI : LookupUI<IHRGUMRUKCUMASPOP>
    {
        public override LanguageResource GetCaption()
        {
            return NECOPOPS["GUMRUKCU_KODU"].LanguageResource;
        }

        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                yield return NECOPOPS["GUMRUKCU_KODU"];
                yield return NECOPOPS["GUMRUKCU_ISMI"];
            }
        }

        public override IEnumerable<NECOPOP> GridOrderColumns
        {
            get
            {
                yield return NECOPOPS["GUMRUKCU_KODU"];
            }
        }
    }
}
