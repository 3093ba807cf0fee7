/*
 * Base for the cash filter screens. It passes the filter POPS and input data types through to
 * TSFilterUI and turns off the common filter and common order options.
 */
using Dorlevel.Core.UI;
using Dorlevel.UIService.Core.Common;
using Dorlevel.Catalog;
using Dorlevel.DAL.Core.Common;
using Dorlevel.POPS.Core.Common;

namespace Dorlevel.UIService.Core.Cash.Common
{
    public abstract class CashFilterUI<gtCashFilterPOPS, gtCashFilterInputData> : TSFilterUI<gtCashFilterPOPS, gtCashFilterInputData>
        where gtCashFilterPOPS : TSFilterPOPS<gtCashFilterInputData>
        where gtCashFilterInputData : TSInputFilterData
    {
        /// <summary>
        /// Returning false here applies to every derived cash filter screen unless that screen
        /// overrides it again.
        /// </summary>
        protected override bool DoGetAllowCommonFilter()
        {
            return false;
        }

        protected override bool DoGetAllowCommonOrder()
        {
            return false;
        }
    }
}
