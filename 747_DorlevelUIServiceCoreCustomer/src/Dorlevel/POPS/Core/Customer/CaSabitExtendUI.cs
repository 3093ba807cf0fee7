/*
 * Supplies only a caption and a business object key to the TSNECOUI base over CaSabitExtendPOPS;
 * all other behavior is inherited.
 */
using Dorlevel.Core;
using Dorlevel.POPS.Core.Customer;
using Dorlevel.UIService.Core.Common;

namespace Dorlevel.POPS.Core.Customer
{
    public class CaSabitExtendUI : TSNECOUI<CaSabitExtendPOPS>
    {
        public override Dorlevel.Core.LanguageResource Caption
        {
            get { return new LanguageResource(LanguageGroup.CUSTOMER, 301); }
        }

        public override string BusinessObjectTypeName
        {
            get { return Catalog.Catalogs.DM.Core.Customer.CUSTOMER_CASABITEXTEND; }
        }

    }
}
