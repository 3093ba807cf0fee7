/*
 * Configures the SipAnaPOPS lookup on the LookupUI base. It has a language-resource caption, four
 * grid columns (document number, customer id, customer name and date) and document number as the
 * sort field.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.Invoice;
using Dorlevel.LookUpUIService.Common;
using Dorlevel.POPS.Core.Invoice;
using System.Collections.Generic;

namespace Dorlevel.LookUpUIService.Core.Invoice
{
    public class SipAnaLUUI : LookupUI<SipAnaPOPS>
    {

        public override LanguageResource GetCaption()
        {
            return new LanguageResource(1, 488);
        }

        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                yield return NECOPOPS["DocumentNumber"];
                yield return NECOPOPS["CustomerId"];
                yield return NECOPOPS["CustomerName"];
                yield return NECOPOPS["Date"];
            }
        }

        public override IEnumerable<NECOPOP> GridOrderColumns
        {
            get
            {
                // Only document number drives the ordering; the date column is listed in the grid
                // but is not used for sorting.
                yield return NECOPOPS["DocumentNumber"];
            }
        }
    }
}
