/*
 * Narrows the BCekLUUI lookup with a filter, keeping its caption, columns and ordering.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Database.SQLQuery;
using Dorlevel.LookUpUIService.Common;
using Dorlevel.POPS.Core.CheckPromissoryNotes;

namespace Dorlevel.LookUpUIService.Core.CheckPromissoryNotes
{
    public class CompanyCheckGiroPendingProtestLUUI : BCekLUUI
    {
        public override SQLFilter GridFilters
        {
            get
            {
                var filter = new SQLAndGroup();
                filter.Filters.Add(new SQLCondition("SC_YERI", SQLOperator.Equal, "C"));
                // This differs from the pending-payment lookup only in the SC_SONDUR set, which
                // holds 'B', 'P' and 'I' instead of 'B' and 'O'.
                filter.Filters.Add(new SQLInCondition("SC_SONDUR",
                    new object[] { 'B', 'P', 'I' })
                    );
                
                return filter;
            }
        }
    }
}
