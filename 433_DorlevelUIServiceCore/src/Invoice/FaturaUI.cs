/*
 * A plain NECOUI screen over InvoicePOPS. It names its business object by a literal string for
 * InvoiceEDM in RCBusiness and uses the FATURAANA caption.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.POPS.Core.Invoice;

namespace Dorlevel.UIService.Core.Invoice
{
    public class FaturaUI : NECOUI<InvoicePOPS>
    {
        public override string BusinessObjectTypeName
        {
            get { return "Dorlevel.DM.Core.Invoice.InvoiceEDM,RCBusiness"; }
        }

        public override LanguageResource Caption
        {
            get { return new LanguageResource((int)InvoiceResources.FATURAANA); }
        }
    }
}
