/*
 * Supplies the LookupUI base for FatRehberPOPS records with a caption resource, five grid columns
 * and one sort column, all produced on demand.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.LookUpUIService.Common;
using Dorlevel.POPS.Core.Invoice;
using System.Collections.Generic;

namespace Dorlevel.LookUpUIService.Core.Invoice
{
    public class FatRehberLUUI : LookupUI<FatRehberPOPS>
    {
        public override LanguageResource GetCaption()
        {
            return new LanguageResource(FormTypes.COMMON, 1802);
        }

        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                yield return NECOPOPS["InvoiceWaybillID"];
                yield return NECOPOPS["CustomerCode"];
                yield return NECOPOPS["CustomerName"];
                yield return NECOPOPS["Date"];
                yield return NECOPOPS["Description"];
            }
        }

        /// <summary>
        /// Rows are ordered by InvoiceWaybillID alone, the same key that leads the grid columns.
        /// </summary>
        public override IEnumerable<NECOPOP> GridOrderColumns
        {
            get
            {
                yield return NECOPOPS["InvoiceWaybillID"];
            }
        }
    }
}
