/*
 * Sales waybill batch invoicing filter: DoInit only calls the base, so this class registers
 * exactly the entries that BatchInvoicingPOPS adds, with nothing appended.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.POPS.Core.Common;

using Dorlevel.DAL.Core.Invoice;

using static Dorlevel.Catalog.Catalogs;

namespace Dorlevel.POPS.Core.Invoice
{
    public class SalesWaybillBatchInvoicingPOPS : 
        BatchInvoicingPOPS<IFDOfSalesWaybillBatchInvoicing>
    {
        #region Methods

            #region Protected Methods

                #region Initialize

        protected override void DoInit()
        {
            base.DoInit();
        }

                #endregion

            #endregion

        #endregion
    }
}
