using System.Runtime.Serialization;

namespace Dorlevel.DAL.Common.Design
{
    /// <summary>
    /// Document types the designer can print. Values run from 0 to 30 without gaps.
    /// ReceivedSlipPrintings has no explicit value, so it takes 15, one after
    /// CompanyPromissoryNotes = 14, which fills the slot before PrintWorkOrd = 16. Inserting a
    /// member above it, or removing its neighbour, would shift that number. Each summary gives a
    /// leading number, the Turkish name, a code and the source table, with a filter where one
    /// applies. Several types read the same table and differ only by filter. For example, stokfat
    /// serves sales invoices (fattipi 0–3, 20–23, 30, 31, 37), purchase invoices, waybills and
    /// scale vouchers (fattipi 23 and 20), so sales invoices and scale vouchers share codes 20 and
    /// 23. Cheques and promissory notes share chekhareketleri, and statements and slips share
    /// extre.
    /// </summary>
    public enum DocumentType
    {
        /// <summary>
        /// 1,Satış Faturaları,1:1,stokfat (fattipi 0 1 2 3 20 21 22 23 30 31 37)
        /// </summary>
        [EnumMember]
        SalesInvoices = 0,
        /// <summary>
        /// 1,Alış Faturaları,1:S,stokfat (fattipi 10 11 12 13 40 41)
        /// </summary>
        [EnumMember]
        PurchaseInvoices = 1,
        /// <summary>
        /// 1,Satış İrsaliyeleri,1:1,stokfat (fattipi 50 51 52 53)
        /// </summary>
        [EnumMember]
        SalesWaybills = 2,
        /// <summary>
        /// 1,Alış İrsaliyeleri,1:1,stokfat (fattipi 60 61 62 63)
        /// </summary>
        [EnumMember]
        PurchaseWaybills = 3,
        /// <summary>
        /// 1,Satış Siparişleri,2:S,orbsat (sipariskod "SS")
        /// </summary>
        [EnumMember]
        SalesOrders = 4,
        /// <summary>
        /// 1,Alış Siparişleri,2:S,orbsat (sipariskod "SA")
        /// </summary>
        [EnumMember]
        PurchaseOrders = 5,

        /// <summary>
        /// 1,Depo Transferi,1:1,depotransfer
        /// </summary>
        [EnumMember]
        WarehouseTransfer = 6,
        /// <summary>
        /// 1,Depo Giris/Cikis,1:1,depoopertr
        /// </summary>
        [EnumMember]
        WarehouseIssueOrReceive = 7,
        /// <summary>
        /// 1,Üretim Girişi,1:1,ambartas WHERE tipi='G' AND islemtipi='UG'
        /// </summary>
        [EnumMember]
        ProducerReceipt = 8,

        /// <summary>
        /// 1,İhraç Faturası,1:S,ihracfat
        /// </summary>
        [EnumMember]
        ExportInvoice = 9,

        
        /// <summary>
        /// 1,Firma Çekleri,1:1,chekhareketleri
        /// </summary>
        [EnumMember]
        CompanyCheck = 10,
        /// <summary>
        /// 1,Müşteri Senetleri,1:1,chekhareketleri
        /// </summary>
        [EnumMember]
        CustomerPromissoryNotes = 11,

        /// <summary>
        /// 1,Kasa Ekstre,1:1,extre
        /// </summary>
        [EnumMember]
        CashExtre = 12,
        /// <summary>
        /// 1,Cari Ekstre,C:S,extre
        /// </summary>
        [EnumMember]
        GeneralStatementReceipt = 13,

        /// <summary>
        /// 2,Firma Senetleri,1:S,chekhareketleri
        /// </summary>
        [EnumMember]
        CompanyPromissoryNotes = 14,
        /// <summary>
        /// 2,Alınan Dekontlar,1:S,extre
        /// </summary>
        [EnumMember]
        ReceivedSlipPrintings,
        
        /// <summary>
        /// 2,İş Emri,
        /// </summary>
        [EnumMember]
        PrintWorkOrd = 16,

        /// <summary>
        /// 2,Kasa Defteri,1:S,extre
        /// </summary>
        [EnumMember]
        CashbookPrint = 17,
        /// <summary>
        /// 2,Verilen Dekontlar,1:S,extre
        /// </summary>
        [EnumMember]
        IssuedSlipPrints=18,
        
        /// <summary>
        /// 2,Tartı Fişleri,1:1,stokfat (fattipi 23 20)
        /// </summary>
        [EnumMember]
        ScaleVoucherPrints=19,
        
        /// <summary>
        /// 2,Hammadde Fişi,1:S,tslecthareketleri
        /// </summary>
        [EnumMember]
        RemittancePrinting=20,
        
        /// <summary>
        /// 2,Sevk Emri,1:S,stok2tahkod
        /// </summary>
        [EnumMember]
        ShippingOrderPrinting=21,
        
        /// <summary>
        /// 2,Yükleme Fişi,1:S,tskalemler
        /// </summary>
        [EnumMember]
        LoadingOrderPrints=22,

        /// <summary>
        /// 3,Müşteri Sorguları,2:S,orbkriter
        /// </summary>
        [EnumMember]
        CustomerInquiries=23, 
        /// <summary>
        /// 3,Satınalma Talep,2:S,orbmtalep
        /// </summary>
        [EnumMember]
        PurchaseRequisitions = 24,
        /// <summary>
        /// 3,Müşteri Teklifler,2:S,orbstok
        /// </summary>
        [EnumMember]
        CustomerQuatations = 25,
        /// <summary>
        /// 3,Tedarikçi Teklifleri,2:S,orbstok
        /// </summary>
        [EnumMember]
        PurchaseQuatation = 26,

        /// <summary>
        /// 3,Mamul Kayıt,2:S,prodmaintenance
        /// </summary>
        [EnumMember]
        EndOfManufacturingRecords = 27,
        /// <summary>
        /// 3,Kalite Kontrol,2:S,prodqualitecontrol
        /// </summary>
        [EnumMember]
        PrintQualityControlDocument = 28,
        
        /// <summary>
        /// 4,Müşteri Yevmiye Fişi,
        /// </summary>
        [EnumMember]
        RegularJournalVoucher = 29,
        /// <summary>
        /// 4,Makine Bakım,4:S,prodmakinebakim;VERSION:4.0:S ile kullanılacak
        /// </summary>
        [EnumMember]
        MachineMaintenance = 30
    }
}
