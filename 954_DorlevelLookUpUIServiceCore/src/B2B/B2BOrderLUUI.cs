/*
 * Configures a lookup over B2BOrderPOPS. Its caption comes from the ERP product resources, and its
 * grid and order columns are fetched from NECOPOPS by field key.
 */
#region Usings
using Dorlevel.Core.UI;
using Dorlevel.LookUpUIService.Common;
using Dorlevel.POPS.Core.Invoice;
using System.Collections.Generic;
using Dorlevel.POPS.Core;
#endregion

namespace Dorlevel.LookUpUIService.Core.B2B
{
    public class B2BOrderLUUI : LookupUI<B2BOrderPOPS>
    {
        public override Dorlevel.Core.LanguageResource GetCaption()
        {
            return new Dorlevel.Core.LanguageResource(ProductResources.ERPResx, 488);
        }

        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                // The iterator body runs again on each enumeration, so the columns are re-read
                // from NECOPOPS every time and always come out in this order.
                yield return NECOPOPS["FATIRS_NO"];
                yield return NECOPOPS["CARI_KODU"];
                yield return NECOPOPS["CARI_ISIM"];
                yield return NECOPOPS["TARIH"];
            }
        }

        public override IEnumerable<NECOPOP> GridOrderColumns
        {
            get
            {
                yield return NECOPOPS["FATIRS_NO"];
            }
        }
    }
}
