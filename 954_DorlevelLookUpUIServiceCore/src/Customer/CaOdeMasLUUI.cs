using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.LookUpUIService.Common;
using Dorlevel.POPS.Core.Customer;
using System.Collections.Generic;

namespace Dorlevel.LookUpUIService.Core.Customer
{
    /// <summary>
    /// CaOdeMas Lookup UI-Service class
    /// </summary>
    public class CaOdeMasLUUI : LookupUI<CaOdeMasPOPS>
    {
        /// <summary>
        /// Awaited by base class. Returns the form's dialog caption. Required.
        /// </summary>
        public override LanguageResource GetCaption()
        {
            return new LanguageResource(5, 1800);
        }

        /// <summary>
        /// Awaited by base class. Returns the form's grid columns as an IEnumerable of the format "NECOPOP->ColumnName->OrderNo" separated by commas ('->' is a string delimeter). Required.
        /// </summary>
        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                // This class has no GridFilters override, so locked payment terms are not filtered
                // out here. Locked is shown as a column so the user can see the state of each row.
                yield return NECOPOPS["PaymentCode"];
                yield return NECOPOPS["Description"];
                yield return NECOPOPS["Locked"];
            }
        }

        /// <summary>
        /// Awaited by base class. Returns the column(s) on which the form will be ordered in descending order. Required.
        /// </summary>
        public override IEnumerable<NECOPOP> GridOrderColumns
        {
            get
            {
                // PaymentCode alone orders the payment terms list.
                yield return NECOPOPS["PaymentCode"];
            }
        }
    }
}
