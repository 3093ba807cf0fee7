/*
 * Gives CustomerCode2DAL a data manager by inheriting ReportingGroupDM, adding nothing.
 */
using Dorlevel.DAL.Core.Customer;
using Dorlevel.DM.Common;

namespace Dorlevel.DM.Core.Customer
{
    public class CustomerCode2DM : ReportingGroupDM<CustomerCode2DAL>
    {
    }
}
