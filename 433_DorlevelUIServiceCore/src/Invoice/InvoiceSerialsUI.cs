/*
 * A plain NECOUI screen over SeriTraPOPS. It reuses the same InvoiceEDM business object string and
 * FATURAANA caption that FaturaUI returns.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.POPS.Core.Invoice;
using Dorlevel.POPS.Core.Inventory;


namespace Dorlevel.UIService.Core.Invoice
{
    public class InvoiceSerialsUI : NECOUI<SeriTraPOPS>    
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
