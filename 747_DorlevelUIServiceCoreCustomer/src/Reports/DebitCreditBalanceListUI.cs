/*
 * Configures a report UI on the customer filter base with its parameter and data types, catalog
 * type name and caption, and makes the common order hook answer false while leaving the common
 * filter hook to the base.
 */
using Dorlevel.Core;

namespace Dorlevel.UIService.Core.Customer.Reports
{
    public class DebitCreditBalanceListUI : Dorlevel.UIService.Core.Customer.Common.CustomerFilterUI<Dorlevel.POPS.Core.Customer.Reports.IFDOfDebitCreditBalanceListPOPS, Dorlevel.DAL.Core.Customer.Reports.IFDOfDebitCreditBalanceList>
    {

        public override string BusinessObjectTypeName
        {
            get
            {
                return Dorlevel.Catalog.Catalogs.IDM.Core.Customer.CUSTOMER_DEBIT_CREDIT_BALANCE_LIST;
            }
        }

        public override LanguageResource Caption
        {
            get
            {
                return new LanguageResource(Caption_Tables.CUSTOMER, 168);
            }
        }

        protected override bool DoGetAllowCommonOrder()
        {
            return false;
        }
    }
}
