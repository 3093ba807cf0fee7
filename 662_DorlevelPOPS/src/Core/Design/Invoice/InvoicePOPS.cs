/*
 * Printing-design field set for InvoiceInputData: the five inherited printing fields plus
 * PreparedBy.
 */
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.Design.Invoice;
using Dorlevel.POPS.Common.Design;

namespace Dorlevel.POPS.Core.Design.Invoice
{
    public class InvoicePOPS : PrintingPOPS<InvoiceInputData>
    {
        public InvoicePOPS()
            : base() { }

        protected override void DoInit()
        {
            // Base fields are registered first, so PreparedBy is added after them.
            base.DoInit();

            NECOPOPForDAL c = new NECOPOPForDAL();
            c.LanguageResource = new Dorlevel.Core.LanguageResource(1863);
            this.Add("PreparedBy", c);
        }
    }
}
