/*
 * A plain NECOUI screen over CustomerExtendPOPS that names its business object by the
 * CUSTOMER_CASABITEXEDM catalog constant and uses the shared CommonNECO caption.
 */
using Dorlevel.Catalog;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.POPS.Core.Customer;


namespace Dorlevel.UIService.Core.Customer
{
    public class CaSabitExtendedUI : NECOUI<CustomerExtendPOPS>
    {
        public override string BusinessObjectTypeName
        {
            get { return Catalogs.DM.Core.Customer.CUSTOMER_CASABITEXEDM; }
        }

        public override LanguageResource Caption
        {
            get { return new LanguageResource((int)ProjectNameSpace.CommonNECO); }
        }

    }
}
