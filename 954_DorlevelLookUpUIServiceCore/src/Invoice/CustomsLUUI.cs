using System.Collections.Generic;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.LookUpUIService.Common;
using Dorlevel.POPS.Core.Invoice;

namespace Dorlevel.LookUpUIService.Core.Invoice
{
    /// <summary>
    /// Pick list of customs offices (EXPORT_CUSTOMS_CODE), named by Catalogs.LookUp. The caption is that of the code column.
    /// </summary>
    public class CustomsLUUI : LookupUI<IHRGUMRUKMASPOP>
    {
        public override LanguageResource GetCaption()
        {
            return NECOPOPS["GUMRUK_KODU"].LanguageResource;
        }

        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                yield return NECOPOPS["GUMRUK_KODU"];
                yield return NECOPOPS["GUMRUK_ISMI"];
            }
        }

        public override IEnumerable<NECOPOP> GridOrderColumns
        {
            get
            {
                yield return NECOPOPS["GUMRUK_KODU"];
            }
        }
    }
}
