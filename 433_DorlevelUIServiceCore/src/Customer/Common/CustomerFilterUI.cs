/*
 * A base for customer report filter screens. It passes both type parameters to TSFilterUI under
 * the same constraints, and turns off the common filter and common order options for every
 * subclass.
 */
using Dorlevel.DAL.Core.Common;
using Dorlevel.POPS.Core.Common;

namespace Dorlevel.UIService.Core.Customer.Common
{
    public abstract class CustomerFilterUI<gtCustomerFilterPOPS, gtCustomerFilterInputData> : Dorlevel.UIService.Core.Common.TSFilterUI<gtCustomerFilterPOPS, gtCustomerFilterInputData>
        where gtCustomerFilterPOPS : Dorlevel.POPS.Core.Common.TSFilterPOPS<gtCustomerFilterInputData>
        where gtCustomerFilterInputData : Dorlevel.DAL.Core.Common.TSInputFilterData
    {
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
