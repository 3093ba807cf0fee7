/*
 * Exposes the invoice customer-code change as a UI action, reusing the base invoice-operations
 * class for document numbering, existence checks and customer-name lookup.
 */
using Dorlevel.Catalog;
using Dorlevel.Core;
using Dorlevel.DAL.Core.Invoice;
using Dorlevel.POPS.Core.Invoice;

namespace Dorlevel.UIService.Core.Invoice
{
    /// <summary>
    /// Invoice Customer Code Change Ui Class
    /// </summary>
    public class InvoiceCustomerCodeChangeUI : InvoiceOperationsUI<InvoiceCustomerCodeChangePOPS, IDOfInvoiceCustomerCodeChange>
    {
        public override string BusinessObjectTypeName
        {
            get { return base.BusinessObjectTypeName; }
        }

        public override LanguageResource Caption
        {
            get { return new LanguageResource((int)TNFCSYSResource.LANGUAGE_ID, 1672); }
        }

        public void CustomerCodeChange(string docNumber, string custCode, InvoiceUseType type, IDOfInvoiceCustomerCodeChange newID)
        {
            // The current document number, customer code and type locate the invoice, while newID
            // holds the replacement values. Arguments are passed positionally under the name
            // "CustomerCodeChange", so their order must match that method.
            this.InvokeBll(Catalogs.BLL.Core.Invoice.INVOICE_OPERATIONS_BLL, "CustomerCodeChange", docNumber, custCode, type, newID);
        }

    }
}
