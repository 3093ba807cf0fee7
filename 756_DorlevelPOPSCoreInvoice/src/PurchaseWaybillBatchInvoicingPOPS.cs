/*
 * Purchase waybill batch invoicing filter: reuses every entry from BatchInvoicingPOPS through
 * base.DoInit, then appends a single Import entry that carries only a language resource.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.POPS.Core.Common;

using Dorlevel.DAL.Core.Invoice;

using static Dorlevel.Catalog.Catalogs;

namespace Dorlevel.POPS.Core.Invoice
{
    public class PurchaseWaybillBatchInvoicingPOPS : 
        BatchInvoicingPOPS<IFDOfPurchaseWaybillBatchInvoicing>
    {
        #region Methods

            #region Protected Methods

                #region Initialize

        protected override void DoInit()
        {
            base.DoInit();

            #region Import

            // Added after all base entries, so it is the last one registered for this filter.
            NECOPOPForDAL aPOPForDAL = new NECOPOPForDAL();

            aPOPForDAL.LanguageResource = new LanguageResource(1, 1811);

            Add("Import", aPOPForDAL);

            #endregion
        }

                #endregion

            #endregion

        #endregion
    }
}
