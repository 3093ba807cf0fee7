/*
 * Adapts the shared invoice field list to NLDVMSIPDAL. It reuses every base entry, points
 * DocumentNumber at the purchase invoice code from the Invoice catalog, and appends image button
 * actions. Each button's DataColumnName equals its key.
 */
using static Dorlevel.Catalog.Catalogs.Code.Core.Invoice;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.Invoice;

/// <summary>
/// POPS for NLDVMSIPDAL
/// </summary>
namespace Dorlevel.POPS.Core.Invoice
{
    public class NLDVMSIPPOPS : NLDVBaseSipPOPS<NLDVMSIPDAL>
    {
        #region constructor
        public NLDVMSIPPOPS() : base(typeof(NLDVMSIPDAL))
        {
        }


        protected override void DoInit()
        {
            // This call must come first, because the next line reads the DocumentNumber entry that
            // the base DoInit registers.
            base.DoInit();

            // The base DocumentNumber entry sets no CodeID, so this adds PURCHASE_INVOICE_CODE to
            // it for this DAL only. Other subclasses keep their own separate entries.
            base["DocumentNumber"].CodeID = PURCHASE_INVOICE_CODE;

            // Seçim Alanı
            Add("SelectRecord",
                new NECOPOPImgButtonAction
                {
                    LanguageResource = new LanguageResource(3881),
                    DataColumnName = "SelectRecord"
                });

            // İlgili Olduğu Hareket
            Add("DoCustomerTrans",
                new NECOPOPImgButtonAction
                {
                    LanguageResource = new LanguageResource(5, 105),
                    DataColumnName = "DoCustomerTrans"
                });

            // Sipariş Evrak Numarası
            Add("DoChangeDocumentNumber",
                new NECOPOPImgButtonAction
                {
                    LanguageResource = new LanguageResource(1, 1671),
                    DataColumnName = "DoChangeDocumentNumber"
                });

            // Sipariş Cari Hesap Kodu
            Add("DoChangeCustomerCode",
                new NECOPOPImgButtonAction
                {
                    LanguageResource = new LanguageResource(1, 1672),
                    DataColumnName = "DoChangeCustomerCode"
                });

            // Kopyala Aktar
            Add("DoCopy",
                new NECOPOPImgButtonAction
                {
                    LanguageResource = new LanguageResource(28),
                    DataColumnName = "DoCopy"
                });

            // DOPRINT uses an upper-case key and column name, unlike the other button keys.
            Add("DOPRINT",
                new NECOPOPImgButtonAction
                {
                    LanguageResource = new LanguageResource(1, 2438),
                    DataColumnName = "DOPRINT"
                });
        }
        #endregion constructor

    }
}
