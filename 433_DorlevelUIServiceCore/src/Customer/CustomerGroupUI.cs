/*
 * Specialises the reporting-group screen for customer groups by supplying its POPS and DAL types,
 * the customer group code object type and a caption.
 */
namespace Dorlevel.UIService.Core.Customer
{
    using Catalogs = Dorlevel.Catalog.Catalogs;
    using Dorlevel.Core;
    using Dorlevel.DAL.Core.Customer;
    using Dorlevel.POPS.Customer;
    using Dorlevel.UIService.Core.Common;

    public class CustomerGroupUI : TSReportingGroupUI<CustomerGroupPOPS, CustomerGroupDAL>
    {
        public override LanguageResource Caption =>
            new LanguageResource(5, 0x6b);

        public override string BusinessObjectTypeName =>
            Catalogs.DM.Core.Customer.CUSTOMER_GRP_CODE;
    }
}
