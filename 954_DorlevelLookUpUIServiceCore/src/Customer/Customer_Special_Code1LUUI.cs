/*
 * Configures a lookup over OzelKod1POPS rows. It shows four columns in a grid and sorts by the
 * special code.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.LookUpUIService.Common;
using Dorlevel.POPS.Core.Invoice;
using System.Collections.Generic;

namespace Dorlevel.LookUpUIService.Core.Customer
{
    public class Customer_Special_Code1LUUI : LookupUI<OzelKod1POPS>
    {
        public override LanguageResource GetCaption()
        {
            return new LanguageResource(1, 2098);
        }

        /// <summary>
        /// Keys come from OzelKod1POPS.COLUMN_NAMES, so removing one of those constants breaks
        /// compilation here. Yield order sets the order of the grid columns.
        /// </summary>
        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                yield return NECOPOPS[OzelKod1POPS.COLUMN_NAMES.SpecialCode];
                yield return NECOPOPS[OzelKod1POPS.COLUMN_NAMES.SpecialCodeExplanation];
                yield return NECOPOPS[OzelKod1POPS.COLUMN_NAMES.AccountCode];
                yield return NECOPOPS[OzelKod1POPS.COLUMN_NAMES.WhichPrice];
            }
        }

        /// <summary>
        /// The special code is also the only sort key.
        /// </summary>
        public override IEnumerable<NECOPOP> GridOrderColumns
        {
            get
            {
                yield return NECOPOPS[OzelKod1POPS.COLUMN_NAMES.SpecialCode];
            }
        }
    }
}
