/*
 * Registers the shared requisition-operation fields of RQOperationsPOPS unchanged for the
 * customer-inquiry ordering data type.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.RQ;
namespace Dorlevel.POPS.Core.RQ
{
    //firma siparişleri
    public class RQCustomerInquiryOrderingPOPS : RQOperationsPOPS<IFDOfRQCustomerInquiryOrdering>
    {
        protected override void DoInit()
        {
            base.DoInit();
        }
    }
}
