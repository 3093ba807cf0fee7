/*
 * Specializes TSReportingGroupPOPS for CustomerGroupDAL and adds no entries; the constructor only
 * calls the parameterless base constructor.
 */
using Dorlevel.Core;
using Dorlevel.DAL;
using Dorlevel.Core.UI;
using System.Data.SqlClient;
using Dorlevel.DAL.Core.Common;
using Dorlevel.DAL.Core.Customer;
using Dorlevel.POPS.Core.Common;

namespace Dorlevel.POPS.Customer
{
    public class CustomerGroupPOPS : TSReportingGroupPOPS<CustomerGroupDAL>
    {
        public CustomerGroupPOPS()
            : base()
        {
        }
    }
}
