/*
 * Builds the shared field list for a POPS whose DAL type is a NLDVBaseSipDAL subtype. Each Add
 * call registers a string key with a new NECOPOPForDAL that carries a label from a
 * LanguageResource pair and an OrderIndex. Monetary columns, including the three general discount
 * rates, are flagged with NDSType.Amount, and the two account code fields get CodeID = CODE from
 * the statically imported Customer catalog. Derived classes such as NLDVMSIPPOPS call this DoInit
 * first and then change or add entries, so the keys act as lookup names shared with them.
 * OrderIndex runs 1 to 54 in declaration order, except TypeAsByte, which gets 70.
 */
using static Dorlevel.Catalog.Catalogs.Code.Core.Customer;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Data;
using Dorlevel.DAL.Core.Invoice;
using System;

/// <summary>
/// POPS for NLDVBaseSipDAL
/// </summary>
namespace Dorlevel.POPS.Core.Invoice
{
    /// <summary>
    /// The constraint lets gtDAL be NLDVBaseSipDAL or any subtype of it. One subclass can then be
    /// made per DAL while all of them share the entries built in DoInit. NLDVMSIPPOPS closes the
    /// type with NLDVMSIPDAL.
    /// </summary>
    public class NLDVBaseSipPOPS<gtDAL> : NECOPOPS where gtDAL : NLDVBaseSipDAL
    {
        #region constructor
        /// <summary>
        /// The base receives typeof(gtDAL), so the DAL type handed to NECOPOPS comes from the
        /// generic argument. The derived constructor passes typeof(NLDVMSIPDAL), which is also its
        /// gtDAL.
        /// </summary>
        public NLDVBaseSipPOPS(Type t) : base(typeof(gtDAL))
        {
        }

        /// <summary>
        /// Every entry here is keyed by a plain string, and derived classes read entries back by
        /// that exact key. NLDVMSIPPOPS, for example, reads base["DocumentNumber"] after this
        /// method returns. Renaming or removing a key here can therefore break a subclass. Each
        /// call builds its own NECOPOPForDAL, so a subclass that edits one entry leaves the others
        /// alone. Entries that set no CodeID or NDSType keep whatever defaults NECOPOPForDAL has.
        /// </summary>
        protected override void DoInit()
        {
            // Tarih & Evrak Noları
            Add("DocumentNumber",
                new NECOPOPForDAL()
                {
                    LanguageResource = new LanguageResource(1, 2389),
                    OrderIndex = 1
                });
            // Date follows DocumentNumber with OrderIndex 2. The two delivery and payment date
            // fields added later get their own resources and OrderIndex values, so the date
            // columns are not grouped in one block.
            Add("Date",
                new NECOPOPForDAL()
                {
                    LanguageResource = new LanguageResource(1, 503),
                    OrderIndex = 2
                });
            // DeliveryDate takes OrderIndex 3, which puts the three header values (number, date,
            // delivery date) at 1 to 3. The type text comes next at 4.
            Add("DeliveryDate",
                new NECOPOPForDAL()
                {
                    LanguageResource = new LanguageResource(1, 519),
                    OrderIndex = 3
                });

            // Fatura Tipi
            Add("TypeAsByte",
                new NECOPOPForDAL()
                {
                    LanguageResource = new LanguageResource(1, 530),
                    OrderIndex = 70
                });
            // Two keys share resource pair (1, 530), TypeAsByte and TYPEASSTRING, so both carry
            // the same label. Their order differs: the string form sits early at 4, while the byte
            // form is given 70, above the highest other index of 54. That puts it after every
            // other entry whenever entries are sorted by OrderIndex. The key is in upper case,
            // unlike its neighbours, and has to be matched in that spelling wherever it is looked
            // up.
            Add("TYPEASSTRING",
                new NECOPOPForDAL()
                {
                    LanguageResource = new LanguageResource(1, 530),
                    OrderIndex = 4
                });

            // Code1 and Code2 use consecutive resource ids 728 and 729 and OrderIndex 5 and 6.
            // This keeps the pair side by side, straight after the invoice type text. Neither sets
            // a CodeID, unlike the account code fields further down.
            Add("Code1",
            new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(1, 728),
                OrderIndex = 5
            });
            // Code2 takes OrderIndex 6, so the Description entry at 7 follows it directly.
            Add("Code2",
            new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(1, 729),
                OrderIndex = 6
            });

            // This general Description differs from the numbered Description1 to Description10
            // entries added later. It has its own resource pair and sits at OrderIndex 7, among
            // the header fields, while the numbered ones occupy 29 to 38.
            Add("Description",
                new NECOPOPForDAL()
                {
                    LanguageResource = new LanguageResource(1, 2388),
                    OrderIndex = 7
                });


            // PaymentDate has no NDSType even though it sits next to money fields. Only the
            // entries that explicitly set NDSType.Amount are flagged as amounts.
            Add("PaymentDate",
                new NECOPOPForDAL()
                {
                    LanguageResource = new LanguageResource(1, 521),
                    OrderIndex = 8
                });

            // PaymentDay is a separate entry from PaymentDate, with its own resource pair and
            // OrderIndex 9. CurrentAccountCode follows at 10, the first entry with a CodeID.
            Add("PaymentDay",
                new NECOPOPForDAL()
                {
                    LanguageResource = new LanguageResource(1, 924),
                    OrderIndex = 9
                });

            // Cari Hesap Kodu
            Add("CurrentAccountCode",
                new NECOPOPForDAL()
                {
                    LanguageResource = new LanguageResource(1, 526),
                    OrderIndex = 10,
                    CodeID = CODE
                });

            // Cari Hesap Ünvanı
            Add("CurrentAccountDescription",
                new NECOPOPForDAL()
                {
                    LanguageResource = new LanguageResource(1, 1122),
                    OrderIndex = 11
                });

            // Cari Grup Kodu
            Add("GroupCode",
                new NECOPOPForDAL()
                {
                    LanguageResource = new LanguageResource(1, 862),
                    OrderIndex = 12
                });

            // Cari Grup Ünvanı
            Add("GroupDescription",
                new NECOPOPForDAL()
                {
                    LanguageResource = new LanguageResource(1, 2906),
                    OrderIndex = 13
                });

            // Raporlama Kodu 1
            Add("ReportCode1",
                new NECOPOPForDAL()
                {
                    LanguageResource = new LanguageResource(1, 2907),
                    OrderIndex = 14
                });

            // Raporlama Kodu 2
            Add("ReportCode2",
                new NECOPOPForDAL()
                {
                    LanguageResource = new LanguageResource(1, 2908),
                    OrderIndex = 15
                });

            // Brüt Toplam
            Add("GrossTotal",
                new NECOPOPForDAL()
                {
                    LanguageResource = new LanguageResource(1, 1128),
                    OrderIndex = 16,
                    NDSType = NDSType.Amount
                });

            // Satır Toplam İndirimi
            Add("LineDiscountTotal",
                new NECOPOPForDAL()
                {
                    LanguageResource = new LanguageResource(1, 1135),
                    OrderIndex = 17,
                    NDSType = NDSType.Amount
                });

            // Hediye Toplam İndirimi
            Add("FreeGiftDiscount",
                new NECOPOPForDAL()
                {
                    LanguageResource = new LanguageResource(1, 1637),
                    OrderIndex = 18,
                    NDSType = NDSType.Amount
                });
                        
            // 1. Genel İskonto
            Add("GeneralDiscount1",
                new NECOPOPForDAL()
                {
                    LanguageResource = new LanguageResource(1, 2913),
                    OrderIndex = 19,
                    NDSType = NDSType.Amount
                });

            // 2. Genel İskonto
            Add("GeneralDiscount2",
                new NECOPOPForDAL()
                {
                    LanguageResource = new LanguageResource(1, 2914),
                    OrderIndex = 20,
                    NDSType = NDSType.Amount
                });

            // 3. Genel İskonto
            Add("GeneralDiscount3",
                new NECOPOPForDAL()
                {
                    LanguageResource = new LanguageResource(1, 2915),
                    OrderIndex = 21,
                    NDSType = NDSType.Amount
                });

            // 1. Alt Fatura Bedeli
            Add("SubInvoiceCost1",
                new NECOPOPForDAL()
                {
                    LanguageResource = new LanguageResource(1, 2455),
                    OrderIndex = 22,
                    NDSType = NDSType.Amount
                });

            // 2. Alt Fatura Bedeli
            Add("SubInvoiceCost2",
                new NECOPOPForDAL()
                {
                    LanguageResource = new LanguageResource(1, 2456),
                    OrderIndex = 23,
                    NDSType = NDSType.Amount
                });

            // Net Toplam
            Add("NetTotal",
                new NECOPOPForDAL()
                {
                    LanguageResource = new LanguageResource(1, 822),
                    OrderIndex = 24,
                    NDSType = NDSType.Amount
                });

            // K.D.V.
            Add("VAT",
                new NECOPOPForDAL()
                {
                    LanguageResource = new LanguageResource(1, 823),
                    OrderIndex = 25,
                    NDSType = NDSType.Amount
                });

            // Genel Toplam
            Add("GeneralTotal",
                new NECOPOPForDAL()
                {
                    LanguageResource = new LanguageResource(1, 824),
                    OrderIndex = 26,
                    NDSType = NDSType.Amount
                });

            // Döviz Toplam
            Add("TotalAmount",
                new NECOPOPForDAL()
                {
                    LanguageResource = new LanguageResource(1, 997),
                    OrderIndex = 27,
                    NDSType = NDSType.Amount
                });


            // Sevk edilen cari hesap kodu
            Add("DeliveryCurrentAccountCode",
                new NECOPOPForDAL()
                {
                    LanguageResource = new LanguageResource(1, 1967),
                    OrderIndex = 28,
                    CodeID = CODE
                });

            // Açıklama-1
            Add("Description1",
                new NECOPOPForDAL()
                {
                    LanguageResource = new LanguageResource(1, 1593),
                    OrderIndex = 29
                });

            // Açıklama-2
            Add("Description2",
                new NECOPOPForDAL()
                {
                    LanguageResource = new LanguageResource(1, 1594),
                    OrderIndex = 30
                });

            // Açıklama-3
            Add("Description3",
                new NECOPOPForDAL()
                {
                    LanguageResource = new LanguageResource(1, 1595),
                    OrderIndex = 31
                });

            // Açıklama-4
            Add("Description4",
                new NECOPOPForDAL()
                {
                    LanguageResource = new LanguageResource(1, 1596),
                    OrderIndex = 32
                });

            // Açıklama-5
            Add("Description5",
                new NECOPOPForDAL()
                {
                    LanguageResource = new LanguageResource(1, 1597),
                    OrderIndex = 33
                });

            // Açıklama-6
            Add("Description6",
                new NECOPOPForDAL()
                {
                    LanguageResource = new LanguageResource(1, 1598),
                    OrderIndex = 34
                });

            // Açıklama-7
            Add("Description7",
                new NECOPOPForDAL()
                {
                    LanguageResource = new LanguageResource(1, 1599),
                    OrderIndex = 35
                });

            // Açıklama-8
            Add("Description8",
                new NECOPOPForDAL()
                {
                    LanguageResource = new LanguageResource(1, 1600),
                    OrderIndex = 36
                });


            // Açıklama-9
            Add("Description9",
                new NECOPOPForDAL()
                {
                    LanguageResource = new LanguageResource(1, 2572),
                    OrderIndex = 37
                });

            // Açıklama-10
            Add("Description10",
                new NECOPOPForDAL()
                {
                    LanguageResource = new LanguageResource(1, 2573),
                    OrderIndex = 38
                });

            // Promosyon toplam KDV (stokların hediyeye çıkanların KDV'leri toplamı) 
            Add("FreeGiftVAT",
                new NECOPOPForDAL()
                {
                    LanguageResource = new LanguageResource(1, 2943),
                    OrderIndex = 39,
                    NDSType = NDSType.Amount
                });


            // Yuvarlama 
            Add("Rounding",
                new NECOPOPForDAL()
                {
                    LanguageResource = new LanguageResource(1, 1813),
                    OrderIndex = 40,
                    NDSType = NDSType.Amount
                });


            // Satış Koşulu Kodu
            Add("SalesCondition",
                new NECOPOPForDAL()
                {
                    LanguageResource = new LanguageResource(42, 0),
                    OrderIndex = 41
                });

            // Fx Tip
            Add("FxType",
                new NECOPOPForDAL()
                {
                    LanguageResource = new LanguageResource(1, 513),
                    OrderIndex = 42
                });

            // Toplam Fx
            Add("FxTotal",
                new NECOPOPForDAL()
                {
                    LanguageResource = new LanguageResource(1, 2458),
                    OrderIndex = 43,
                    NDSType = NDSType.Amount
                });

            // Kasa Kodu
            Add("CashCode",
                new NECOPOPForDAL()
                {
                    LanguageResource = new LanguageResource(1, 976),
                    OrderIndex = 44
                });
            
            // Satıcı Kodu
            Add("SalesmanCode",
                new NECOPOPForDAL()
                {
                    LanguageResource = new LanguageResource(1, 518),
                    OrderIndex = 45
                });


            // 1. Genel Oran
            Add("GeneralDiscount1Rate",
                new NECOPOPForDAL()
                {
                    LanguageResource = new LanguageResource(1, 2950),
                    OrderIndex = 46,
                    NDSType = NDSType.Amount
                });

            // 2. Genel Oran
            Add("GeneralDiscount2Rate",
                new NECOPOPForDAL()
                {
                    LanguageResource = new LanguageResource(1, 2951),
                    OrderIndex = 47,
                    NDSType = NDSType.Amount
                });

            // 3. Genel Oran
            Add("GeneralDiscount3Rate",
                new NECOPOPForDAL()
                {
                    LanguageResource = new LanguageResource(1, 2952),
                    OrderIndex = 48,
                    NDSType = NDSType.Amount
                });

            // Export tipi
            Add("ExportType",
                new NECOPOPForDAL()
                {
                    LanguageResource = new LanguageResource(1, 0),
                    OrderIndex = 49
                });

            // Export referans numarası
            Add("ExportRefNumber",
                new NECOPOPForDAL()
                {
                    LanguageResource = new LanguageResource(1, 0),
                    OrderIndex = 50
                });

            // Proje Kodu
            Add("ProjectCode",
                new NECOPOPForDAL()
                {
                    LanguageResource = new LanguageResource(1, 1588),
                    OrderIndex = 51
                });

            // Proje Açıklama
            Add("ProjectDescription",
                new NECOPOPForDAL()
                {
                    LanguageResource = new LanguageResource(1, 2256),
                    OrderIndex = 52
                });

            // ApprovalType and ApprovalNumber close the list at OrderIndex 53 and 54. Any entry
            // added after them needs 55 or more to keep declaration order, and it must avoid 70,
            // which TypeAsByte already holds. Neither approval entry sets a CodeID or NDSType.
            Add("ApprovalType",
                new NECOPOPForDAL()
                {
                    LanguageResource = new LanguageResource(1, 2964),
                    OrderIndex = 53,
                });

            // ApprovalNumber takes resource 2965, one after ApprovalType's 2964, and OrderIndex
            // 54, the highest index in the list apart from TypeAsByte.
            Add("ApprovalNumber",
                new NECOPOPForDAL()
                {
                    LanguageResource = new LanguageResource(1, 2965),
                    OrderIndex = 54
                });
        }
        #endregion constructor
    }
}
