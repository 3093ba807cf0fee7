/*
 * A plain NECOUI screen over UIFatuIrsPOPS. It names its business object by a literal type and
 * assembly string and uses the FATURAANA caption.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.POPS.Core.Invoice;


namespace Dorlevel.UIService.Core.Invoice
{
    public class FatuirsUI : NECOUI<UIFatuIrsPOPS>
    {
        public override string BusinessObjectTypeName
        {
            get { return "Dorlevel.DM.Core.Invoice.FatuIrsDM,RCBusiness"; }
        }

        public override LanguageResource Caption
        {
            get { return new LanguageResource((int)InvoiceResources.FATURAANA); }
        }
    }
}
