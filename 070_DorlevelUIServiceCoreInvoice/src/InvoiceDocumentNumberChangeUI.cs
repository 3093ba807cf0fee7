/*
 * Exposes the invoice document-number change as a UI action, inheriting document numbering,
 * existence checks and customer lookup from the invoice-operations base class.
 */
using Dorlevel.Catalog;
using Dorlevel.Core;
using Dorlevel.DAL.Core.Invoice;
using Dorlevel.POPS.Core.Invoice;

namespace Dorlevel.UIService.Core.Invoice
{
    /// <summary>
    /// Invoice Document Number Change Ui Class
    /// </summary>
    public class InvoiceDocumentNumberChangeUI : InvoiceOperationsUI<InvoiceDocumentNumberChangePOPS, IDOfInvoiceDocumentNumberChange>
    {
        public override string BusinessObjectTypeName
        {
            get { return base.BusinessObjectTypeName; }
        }

        public override LanguageResource Caption
        {
            get { return new LanguageResource((int)TNFCSYSResource.LANGUAGE_ID, 1671); }
        }

        public void DocumentNumberChange(string docNumber, string custCode, InvoiceUseType type, IDOfInvoiceDocumentNumberChange newID)
        {
            // Passes the existing invoice key and newID to the business-layer method named
            // "DocumentNumberChange". Nothing is returned to the caller, so the result of the
            // change is not reported here.
            this.InvokeBll(Catalogs.BLL.Core.Invoice.INVOICE_OPERATIONS_BLL, "DocumentNumberChange",docNumber, custCode, type, newID);
        }

    }
}
