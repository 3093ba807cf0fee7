/*
 * Narrows the BCekLUUI lookup with a filter while keeping its caption, columns and ordering
 * unchanged.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Database.SQLQuery;
using Dorlevel.LookUpUIService.Common;
using Dorlevel.POPS.Core.CheckPromissoryNotes;

namespace Dorlevel.LookUpUIService.Core.CheckPromissoryNotes
{
    public class CompanyCheckGiroPendingPaymentLUUI : BCekLUUI
    {
        public override SQLFilter GridFilters
        {
            get
            {
                // Both conditions must hold: SC_YERI equals "C" and SC_SONDUR is 'B' or 'O'. A new
                // group is built on every get.
                var filter = new SQLAndGroup();
                filter.Filters.Add(new SQLCondition("SC_YERI", SQLOperator.Equal, "C"));
                filter.Filters.Add(new SQLInCondition("SC_SONDUR",
                    new object[] { 'B', 'O' }
                ));

                return filter;
            }
        }
    }
}
