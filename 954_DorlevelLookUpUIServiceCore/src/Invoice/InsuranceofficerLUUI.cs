using System.Collections.Generic;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.LookUpUIService.Common;
using Dorlevel.POPS.Core.Invoice;

namespace Dorlevel.LookUpUIService.Core.Invoice
{
    /// <summary>
    /// Pick list of export insurers (EXPORT_INSURANCEOFFICER_CODE), named by Catalogs.LookUp. The caption is that of the code column.
    /// </summary>
    public class InsuranceofficerLUUI : LookupUI<IHRSIGORTACIMASPOP>
    {
        public override LanguageResource GetCaption()
        {
            return NECOPOPS["SIGORTACI_KODU"].LanguageResource;
        }

        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                yield return NECOPOPS["SIGORTACI_KODU"];
                yield return NECOPOPS["SIGORTACI_ISMI"];
            }
        }

        public override IEnumerable<NECOPOP> GridOrderColumns
        {
            get
            {
                yield return NECOPOPS["SIGORTACI_KODU"];
            }
        }
    }
}
