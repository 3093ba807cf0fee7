using System.Collections.Generic;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.LookUpUIService.Common;
using Dorlevel.POPS.Core.Invoice;

namespace Dorlevel.LookUpUIService.Core.Invoice
{
    /// <summary>
    /// Pick list of export representatives (EXPORT_REPRESENTATIVE_CODE), named by Catalogs.LookUp. The caption is that of the code column.
    /// </summary>
    public class RepresentativeLUUI : LookupUI<IHRTEMSILCIMASPOP>
    {
        public override LanguageResource GetCaption()
        {
            return NECOPOPS["TEMSILCI_KODU"].LanguageResource;
        }

        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                yield return NECOPOPS["TEMSILCI_KODU"];
                yield return NECOPOPS["TEMSILCI_ISMI"];
            }
        }

        public override IEnumerable<NECOPOP> GridOrderColumns
        {
            get
            {
                yield return NECOPOPS["TEMSILCI_KODU"];
            }
        }
    }
}
