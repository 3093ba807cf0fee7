/*
 * Customer group lookup that takes all its behaviour from the generic reporting-group base and
 * supplies only its own caption.
 */
using Dorlevel.Core;
using Dorlevel.DAL.Core.Customer;
using Dorlevel.LookUpUIService.Common;
using Dorlevel.POPS.Customer;

namespace Dorlevel.LookUpUIService.Core.Customer
{
    public class CustomerGroupLUUI : ReportingGroupLUUI<CustomerGroupPOPS, CustomerGroupDAL>
    {
        public override LanguageResource GetCaption()
        {
            return new LanguageResource(5, 2098);
        }
    }
}
