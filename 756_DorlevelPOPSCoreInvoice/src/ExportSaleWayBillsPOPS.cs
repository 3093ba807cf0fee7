/*
 * Sets up the entry set for sales waybill export records over ExportSaleWayBillsDAL. It runs the
 * shared setup from NLDVBaseFatPOPS, points the inherited DocumentNumber entry at the sales
 * waybill code, then adds an ExportRefNo field and two image-button actions, SelectRecord and
 * DOPRINT.
 */
using static Dorlevel.Catalog.Catalogs.Code.Core.Invoice;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.Invoice;

namespace Dorlevel.POPS.Core.Invoice
{
    public class ExportSaleWayBillsPOPS : NLDVBaseFatPOPS<ExportSaleWayBillsDAL>
    {
        public ExportSaleWayBillsPOPS():base(typeof(ExportSaleWayBillsDAL))
        {
        }

        protected override void DoInit()
        {
            // DocumentNumber is not added in this class, so it comes from the base setup, which
            // must run before the indexer below reads it.
            base.DoInit();
            this["DocumentNumber"].CodeID = SALES_WAYBILL_CODE;

            NECOPOPForDAL popExportRefNo = new NECOPOPForDAL
            {
                LanguageResource = new LanguageResource(1, 1871),
                OrderIndex = 60
            };
            Add("ExportRefNo", popExportRefNo);

            NECOPOPImgButtonAction popSelectRecord = new NECOPOPImgButtonAction
            {
                LanguageResource = new LanguageResource(3881),
                DataColumnName = "SelectRecord"
            };
            Add("SelectRecord", popSelectRecord);

            NECOPOPImgButtonAction popDOPRINT = new NECOPOPImgButtonAction
            {
                LanguageResource = new LanguageResource(1, 2438),
                DataColumnName = "DOPRINT"
            };
            Add("DOPRINT", popDOPRINT);
        }
    }
}
