/*
 * Adds the invoice copy action to the shared invoice-operations screen, inheriting its
 * business-layer binding and helper queries.
 */
using Dorlevel.Catalog;
using Dorlevel.Core;
using Dorlevel.DAL.Core.Invoice;
using Dorlevel.POPS.Core.Invoice;

namespace Dorlevel.UIService.Core.Invoice
{
    /// <summary>
    /// Invoice Copy Ui Class
    /// </summary>
    public class InvoiceCopyUI : InvoiceOperationsUI<InvoiceCopyPOPS, IDOfInvoiceCopy>
    {
        public override string BusinessObjectTypeName
        {
            get { return base.BusinessObjectTypeName; }
        }

        public override LanguageResource Caption
        {
            get { return new LanguageResource((int)TNFCSYSResource.LANGUAGE_ID, 28); }
        }

        public void Copy(string docNumber, string custCode, InvoiceUseType type, IDOfInvoiceCopy newID)
        {
            // Document number, customer code and type locate the source invoice, and newID carries
            // the identity for the copy. Arguments go positionally to the method named "Copy", so
            // their order must match it.
            this.InvokeBll(Catalogs.BLL.Core.Invoice.INVOICE_OPERATIONS_BLL, "Copy", docNumber, custCode, type, newID);
        }
    }
}
