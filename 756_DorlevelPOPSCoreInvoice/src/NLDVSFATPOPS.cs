/*
 * Sets up the entry set for sales invoices over NLDVSFATDAL. After the shared setup from
 * NLDVBaseFatPOPS, it points the inherited DocumentNumber entry at the sales invoice code and
 * replaces the captions of the two current-account entries. It then adds six image-button actions,
 * each with a tooltip built from the same resource ids as its caption.
 */
using Dorlevel.DAL.Core.Invoice;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using static Dorlevel.Catalog.Catalogs.Code.Core.Invoice;

namespace Dorlevel.POPS.Core.Invoice
{
    public class NLDVSFATPOPS : NLDVBaseFatPOPS<NLDVSFATDAL>
    {
        public NLDVSFATPOPS():base(typeof(NLDVSFATDAL))
        {
        }

        protected override void DoInit()
        {
            // DocumentNumber, CurrentAccountCode and CurrentAccountDescription are not added here.
            // The base setup must run first so the indexer reads below find them.
            base.DoInit();
            this["DocumentNumber"].CodeID = SALES_INVOICE_CODE;
            // Only these two inherited entries get new captions. Every other inherited entry keeps
            // what the base assigned.
            this["CurrentAccountCode"].LanguageResource = new LanguageResource(1, 943);
            this["CurrentAccountDescription"].LanguageResource = new LanguageResource(1, 1122);

            // The tooltip is built from the same id 3881 as the caption. Changing one without the
            // other makes the caption and tooltip differ.
            NECOPOPImgButtonAction popSelectRecord = new NECOPOPImgButtonAction
            {
                LanguageResource = new LanguageResource(3881),
                DataColumnName = "SelectRecord",
                ToolTipDescription = new MultiLangCaptionResource(3881)
            };
            Add("SelectRecord", popSelectRecord);

            NECOPOPImgButtonAction popDoCustomerTrans = new NECOPOPImgButtonAction
            {
                LanguageResource = new LanguageResource(5, 105),
                DataColumnName = "DoCustomerTrans",
                ToolTipDescription = new MultiLangCaptionResource(5, 105)
            };
            Add("DoCustomerTrans", popDoCustomerTrans);

            NECOPOPImgButtonAction popDoChangeDocumentNumber = new NECOPOPImgButtonAction
            {
                LanguageResource = new LanguageResource(1, 1671), 
                DataColumnName ="DoChangeDocumentNumber",
                ToolTipDescription = new MultiLangCaptionResource(1, 1671)
            };
            Add("DoChangeDocumentNumber", popDoChangeDocumentNumber);

            NECOPOPImgButtonAction popDoChangeCustomerCode = new NECOPOPImgButtonAction
            {
                LanguageResource = new LanguageResource(1, 1672),
                DataColumnName = "DoChangeCustomerCode",
                ToolTipDescription = new MultiLangCaptionResource(1, 1672)
            };
            Add("DoChangeCustomerCode", popDoChangeCustomerCode);

            
            // DoCopy, like SelectRecord, passes a single resource id (28). The other four buttons
            // pass two.
            NECOPOPImgButtonAction popDoCopy = new NECOPOPImgButtonAction
            {
                LanguageResource = new LanguageResource(28),
                DataColumnName = "DoCopy",
                ToolTipDescription = new MultiLangCaptionResource(28)
            };
            Add("DoCopy", popDoCopy);

            NECOPOPImgButtonAction popDOPRINT = new NECOPOPImgButtonAction
            {
                LanguageResource = new LanguageResource(1, 2438),
                DataColumnName = "DOPRINT",
                ToolTipDescription = new MultiLangCaptionResource(1, 2438)
            };
            Add("DOPRINT", popDOPRINT);
        }
    }
}
