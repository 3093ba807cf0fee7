/*
 * Gives CustomerCode4DAL a data manager by inheriting ReportingGroupDM, adding nothing.
 */
using Dorlevel.DAL.Core.Customer;
using Dorlevel.DM.Common;

namespace Dorlevel.DM.Core.Customer
{
    public class CustomerCode4DM : ReportingGroupDM<CustomerCode4DAL>
    {
    }
}
