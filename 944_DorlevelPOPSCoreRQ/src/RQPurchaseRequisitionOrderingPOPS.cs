/*
 * Registers the RQOperationsPOPS fields unchanged for the purchase requisition ordering data type.
 */
using Dorlevel.DAL.Core.RQ;
namespace Dorlevel.POPS.Core.RQ
{
    //talep-siparis
    public class RQPurchaseRequisitionOrderingPOPS : RQOperationsPOPS<IFDOfRQPurchaseRequisitionOrdering>
    {
        protected override void DoInit()
        {
            base.DoInit();
        }
    }
}
