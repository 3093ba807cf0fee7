using System.Collections.Generic;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.LookUpUIService.Common;
using Dorlevel.POPS.Core.Invoice;

namespace Dorlevel.LookUpUIService.Core.Invoice
{
    /// <summary>
    /// Pick list of export carriers (EXPORT_CARIER_CODE), named by Catalogs.LookUp. The caption is that of the code column.
    /// </summary>
    public class CarierLUUI : LookupUI<IHRTASIYICIMASPOP>
    {
        public override LanguageResource GetCaption()
        {
            return NECOPOPS["TASIYICI_KODU"].LanguageResource;
        }

        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                yield return NECOPOPS["TASIYICI_KODU"];
                yield return NECOPOPS["TASIYICI_ISMI"];
            }
        }

        public override IEnumerable<NECOPOP> GridOrderColumns
        {
            get
            {
                yield return NECOPOPS["TASIYICI_KODU"];
            }
        }
    }
}
