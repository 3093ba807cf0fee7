/*
 * Binds the customer screen to the CUSTOMER_CASABIT data object with CaSabitPOPS page properties,
 * adding nothing beyond the business object name and the caption.
 */
using Dorlevel.Catalog;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.POPS.Core.Customer;

namespace Dorlevel.UIService.Core.Customer
{
    public class CariSabitUI : NECOUI<CaSabitPOPS>
    {
        public override string BusinessObjectTypeName
        {
            get { return Catalogs.DM.Core.Customer.CUSTOMER_CASABIT; }
        }

        public override LanguageResource Caption
        {
            get { return new LanguageResource(1); }//Cari Sabit Bilgileri
        }
    }
}
