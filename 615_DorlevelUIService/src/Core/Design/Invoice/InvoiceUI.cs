/*
 * Invoice printing screen that fixes the PrintingUI pair to invoice POPS and input data and
 * reports the invoice input business object type.
 */
using Dorlevel.Exceptions;
using Dorlevel.Catalog;
using Dorlevel.UIService.Common;
using Dorlevel.POPS.Core;
using Dorlevel.POPS.Core.Design.Invoice;
using Dorlevel.DAL.Core.Design.Invoice;
using Dorlevel.Core;
using Dorlevel.Common;
using Dorlevel.BLL.Core.Invoice;
using Dorlevel.DAL.Core.Invoice;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core;
using Dorlevel.UIService.Common.Design;

namespace Dorlevel.UIService.Core.Design.Invoice
{
    public class InvoiceUI :
        PrintingUI<
            InvoicePOPS,
            InvoiceInputData>
    {
        public override LanguageResource Caption
        {
           // Unlike the design screens, the caption is built from a single number rather than a
           // pair, and a new LanguageResource is created on each read.
           get { return new LanguageResource(1); }
        }

        public override string BusinessObjectTypeName
        {
            get
            {
                return Catalogs.IDM.Core.Design.INVOICE_IDM;
            }
        }
    }

}
