/*
 * Gives CustomerCode3DAL a data manager by inheriting ReportingGroupDM, adding nothing.
 */
using Dorlevel.DAL.Core.Customer;
using Dorlevel.DM.Common;

namespace Dorlevel.DM.Core.Customer
{
    public class CustomerCode3DM : ReportingGroupDM<CustomerCode3DAL>
    {
    }
}
