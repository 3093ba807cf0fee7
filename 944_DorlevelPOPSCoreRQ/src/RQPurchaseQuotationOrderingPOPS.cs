/*
 * Registers the RQOperationsPOPS fields unchanged for the purchase quotation ordering data type.
 */
using Dorlevel.DAL.Core.RQ;
namespace Dorlevel.POPS.Core.RQ
{
    //teklif siparisleri tutma.
    public class RQPurchaseQuotationOrderingPOPS : RQOperationsPOPS<IFDOfRQPurchaseQuotationOrdering>
    {
        protected override void DoInit()
        {
            base.DoInit();
        }
    }
}
