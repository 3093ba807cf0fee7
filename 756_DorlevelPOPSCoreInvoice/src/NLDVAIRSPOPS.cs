/*
 * Describes a purchase waybill screen on top of the shared NLDVBaseFatPOPS description. DoInit
 * first builds the inherited entries, then gives the DocumentNumber entry the
 * PURCHASE_WAYBILL_CODE code and adds seven image-button actions. Each button is registered under
 * the same string as its DataColumnName, and its label and tooltip use the same resource numbers.
 */
namespace Dorlevel.POPS.Core.Invoice
{
    using static Dorlevel.Catalog.Catalogs;
    using Dorlevel.Core;
    using Dorlevel.Core.UI;
    using Dorlevel.DAL.Core.Invoice;

    public class NLDVAIRSPOPS : NLDVBaseFatPOPS<NLDVAIRSDAL>
    {
        /// <summary>
        /// typeof(NLDVAIRSDAL) is passed explicitly to the base constructor, matching the generic
        /// argument.
        /// </summary>
        public NLDVAIRSPOPS() : base(typeof(NLDVAIRSDAL))
        {
        }

        protected override void DoInit()
        {
            // base.DoInit runs first so that the inherited entries, including DocumentNumber read
            // on the next line, are registered before they are altered.
            base.DoInit();
            // Only CodeID is changed on the inherited entry; its other settings stay as the base
            // set them.
            base["DocumentNumber"].CodeID = Code.Core.Invoice.PURCHASE_WAYBILL_CODE;

            // Seç
            var tranSelectRecord = new NECOPOPImgButtonAction();
            // This label and tooltip use a one-argument resource, while most buttons here pass two
            // numbers.
            tranSelectRecord.LanguageResource = new LanguageResource(3881);
            // DataColumnName and the key passed to Add are the same string for each button, so
            // renaming one means renaming both.
            tranSelectRecord.DataColumnName = "SelectRecord";
            tranSelectRecord.ToolTipDescription = new MultiLangCaptionResource(3881);
            this.Add("SelectRecord", tranSelectRecord);

            // Cariye İşle
            var tranDoCustomerTrans = new NECOPOPImgButtonAction();
            // Label and tooltip share the resource pair 5, 105; changing one without the other
            // would make them differ.
            tranDoCustomerTrans.LanguageResource = new LanguageResource(5, 105);
            tranDoCustomerTrans.DataColumnName = "DoCustomerTrans";
            tranDoCustomerTrans.ToolTipDescription = new MultiLangCaptionResource(5, 105);
            this.Add("DoCustomerTrans", tranDoCustomerTrans);

            // İrsaliye No Değiştir
            var tranDoChangeDocumentNumber = new NECOPOPImgButtonAction();
            tranDoChangeDocumentNumber.LanguageResource = new LanguageResource(1, 1671);
            tranDoChangeDocumentNumber.DataColumnName = "DoChangeDocumentNumber";
            tranDoChangeDocumentNumber.ToolTipDescription = new MultiLangCaptionResource(1, 1671);
            this.Add("DoChangeDocumentNumber", tranDoChangeDocumentNumber);

            // Cari Kod Değiştir
            var tranDoChangeCustomerCode = new NECOPOPImgButtonAction();
            tranDoChangeCustomerCode.LanguageResource = new LanguageResource(1, 1672);
            tranDoChangeCustomerCode.DataColumnName = "DoChangeCustomerCode";
            tranDoChangeCustomerCode.ToolTipDescription = new MultiLangCaptionResource(1, 1672);
            this.Add("DoChangeCustomerCode", tranDoChangeCustomerCode);

            // Kopyala
            var tranDoCopy = new NECOPOPImgButtonAction();
            // Copy also uses a one-argument resource, like SelectRecord.
            tranDoCopy.LanguageResource = new LanguageResource(28);
            tranDoCopy.DataColumnName = "DoCopy";
            tranDoCopy.ToolTipDescription = new MultiLangCaptionResource(28);
            this.Add("DoCopy", tranDoCopy);

            // Yazdır
            var tranDoPrint = new NECOPOPImgButtonAction();
            tranDoPrint.LanguageResource = new LanguageResource(1, 2438);
            // The print key and column name are written in upper case, unlike the mixed-case keys
            // above, and must be referenced in that form.
            tranDoPrint.DataColumnName = "DOPRINT";
            tranDoPrint.ToolTipDescription = new MultiLangCaptionResource(1, 2438);
            this.Add("DOPRINT", tranDoPrint);

            // İrsaliyeyi Faturaya Dönüştür
            var tranDoWaybillInvoicing = new NECOPOPImgButtonAction();
            // Added last, so it comes after the other six buttons and after everything the base
            // registered.
            tranDoWaybillInvoicing.LanguageResource = new LanguageResource(1, 1298);
            tranDoWaybillInvoicing.DataColumnName = "DOWAYBILLINVOICING";
            tranDoWaybillInvoicing.ToolTipDescription = new MultiLangCaptionResource(1, 1298);
            this.Add("DOWAYBILLINVOICING", tranDoWaybillInvoicing);
        }
    }
}
