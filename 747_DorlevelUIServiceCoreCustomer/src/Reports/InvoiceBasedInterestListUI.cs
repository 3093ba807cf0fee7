/*
 * Configures the invoice-based interest list report on the CustomerFilterUI base. It supplies only
 * the report's business object key and its caption, and inherits everything else.
 */
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.Customer.Reports;
using Dorlevel.POPS.Core.Customer.Reports;
using Dorlevel.UIService.Core.Customer.Common;
using Dorlevel.Core;
namespace Dorlevel.UIService.Core.Customer.Reports
{
    public class InvoiceBasedInterestListUI : CustomerFilterUI<IFDOfInvoiceBasedInterestListPOPS, IFDOfInvoiceBasedInterestList>
    {
        public override string BusinessObjectTypeName
        {
            get { return Catalog.Catalogs.IDM.Core.Customer.CUSTOMER_INVOICE_BASED_INTEREST_LIST; }
        }

        public override LanguageResource Caption
        {
            get { return new LanguageResource(LanguageGroup.CUSTOMER, 549); }
        }
    }
}
