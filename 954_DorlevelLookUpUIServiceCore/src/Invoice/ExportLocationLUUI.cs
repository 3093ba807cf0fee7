using System.Collections.Generic;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.LookUpUIService.Common;
using Dorlevel.POPS.Core.Invoice;

namespace Dorlevel.LookUpUIService.Core.Invoice
{
    /// <summary>
    /// Pick list of export locations (EXPORT_LOCATIONS), named by Catalogs.LookUp. The caption is that of the code column.
    /// </summary>
    public class ExportLocationLUUI : LookupUI<IHRKONUMMASPOP>
    {
        public override LanguageResource GetCaption()
        {
            return NECOPOPS["KONUM_KODU"].LanguageResource;
        }

        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                yield return NECOPOPS["KONUM_KODU"];
                yield return NECOPOPS["KONUM_ADI"];
            }
        }

        public override IEnumerable<NECOPOP> GridOrderColumns
        {
            get
            {
                yield return NECOPOPS["KONUM_KODU"];
            }
        }
    }
}
