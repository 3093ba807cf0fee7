using System.Collections.Generic;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.LookUpUIService.Common;
using Dorlevel.POPS.Core.Invoice;

namespace Dorlevel.LookUpUIService.Core.Invoice
{
    /// <summary>
    /// Pick list of export files (EXPORT_FILENO); the second column is the file's customer, named by Catalogs.LookUp. The caption is that of the code column.
    /// </summary>
    public class ExportFileLUUI : LookupUI<IHRDOSYAMASPOP>
    {
        public override LanguageResource GetCaption()
        {
            return NECOPOPS["IHRACATDOSYANO"].LanguageResource;
        }

        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                yield return NECOPOPS["IHRACATDOSYANO"];
                yield return NECOPOPS["CARI_KODU"];
            }
        }

        public override IEnumerable<NECOPOP> GridOrderColumns
        {
            get
            {
                yield return NECOPOPS["IHRACATDOSYANO"];
            }
        }
    }
}
