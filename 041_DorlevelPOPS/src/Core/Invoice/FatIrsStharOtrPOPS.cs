/*
 * Describes the columns of FatIrsStharOtrDAL rows. For each field, DoInit creates one
 * NECOPOPForDAL, gives it a LanguageResource for its label and an OrderIndex for its position, and
 * sometimes an NDSType, then registers it with Add under a string key. The 75 entries go in with
 * OrderIndex running from 1 to 75 in the order they are written. Following their trailing labels,
 * they run from item and document fields through prices, units, purchase, sales and stock
 * quantities and totals, to user, currency, project and invoice fields. The class holds no state
 * of its own beyond what Add registers.
 */
#nullable disable
using Dorlevel.POPS.Core;
using Dorlevel.DAL;
using Dorlevel.DAL.Core;
using Dorlevel.Data;
using Dorlevel.Core;
using Dorlevel.Core.UI;

namespace Dorlevel.POPS.Core.Invoice 
{
	/// <summary>
	/// Holds only a constructor and DoInit, so the field list built in DoInit is all this class
	/// adds to NECOPOPS.
	/// </summary>
	public class FatIrsStharOtrPOPS: NECOPOPS
	{
        /// <summary>
        /// Passes the FatIrsStharOtrDAL type to the NECOPOPS base, which ties the entries
        /// registered in DoInit to that DAL type.
        /// </summary>
        public FatIrsStharOtrPOPS() : base(typeof(DAL.Core.Invoice.FatIrsStharOtrDAL))
		{ }

        /// <summary>
        /// base.DoInit() is not called here, unlike the DoInit overrides in the CRM and
        /// report-comment classes. Whatever the base version registers is therefore not run from
        /// this override.
        /// </summary>
        protected override void DoInit()
        {
            // A single local is reused for every entry, and its null start value is overwritten at
            // once by the first new.
            NECOPOPForDAL objPop = null;
                        
            // A fresh NECOPOPForDAL is created before every Add instead of changing the previous
            // one. If Add keeps the reference, editing the old object would also change the entry
            // already registered under the earlier key.
            objPop = new NECOPOPForDAL();
            // LanguageResource takes two integers. The first is copied as written and varies
            // between entries (4, 1 and 14 here). Where the trailing comment starts with a number,
            // the second argument matches that number, for example 506 for ItemCode.
            objPop.LanguageResource = new LanguageResource(4, 506);     //	506	ItemCode	Stok Kodu
            // OrderIndex values are consecutive from 1 to 75 in the order of the Add calls.
            // Inserting a field in the middle means renumbering every entry after it to keep the
            // sequence without gaps or repeats.
            objPop.OrderIndex = 1;
            // Each key string in this method is used exactly once. Keep new keys distinct from the
            // 75 already listed.
            Add("ItemCode", objPop);

            objPop = new NECOPOPForDAL();
            objPop.LanguageResource = new LanguageResource(4, 556);	    //556	WHCode	Depo Kodu
            objPop.OrderIndex = 2;
            Add("WHCode", objPop);

            objPop = new NECOPOPForDAL();
            objPop.LanguageResource = new LanguageResource(4, 1590);    //1590  PromotionCode	Promosyon Kodu
            objPop.OrderIndex = 3;
            Add("PromotionCode", objPop);

            objPop = new NECOPOPForDAL();
            objPop.LanguageResource = new LanguageResource(4, 519);	    //519	ManufacturerCode	Üretici Kodu
            objPop.OrderIndex = 4;
            Add("ManufacturerCode", objPop);

            objPop = new NECOPOPForDAL();
            objPop.LanguageResource = new LanguageResource(4, 507);	    //507	ItemName	Stok Adı
            objPop.OrderIndex = 5;
            Add("ItemName", objPop);

            objPop = new NECOPOPForDAL();
            objPop.LanguageResource = new LanguageResource(4, 521);	    //521	GroupCode	Stok Grubu Kodu
            objPop.OrderIndex = 6;
            Add("GroupCode", objPop);

            objPop = new NECOPOPForDAL();
            objPop.LanguageResource = new LanguageResource(4, 828);	    //828	GroupName	Stok Grubu Adı
            objPop.OrderIndex = 7;
            Add("GroupName", objPop);

            objPop = new NECOPOPForDAL();
            objPop.LanguageResource = new LanguageResource(4, 777);	    //777	Code_1	Raporlama Kodu 1
            objPop.OrderIndex = 8;
            Add("Code_1", objPop);

            objPop = new NECOPOPForDAL();
            objPop.LanguageResource = new LanguageResource(4, 1231);	//1231	Code_2	Raporlama Kodu 2
            objPop.OrderIndex = 9;
            Add("Code_2", objPop);

            objPop = new NECOPOPForDAL();
            objPop.LanguageResource = new LanguageResource(4, 587);	    //587	SupplierCode	Tedarikçi Kodu
            objPop.OrderIndex = 10;
            Add("SupplierCode", objPop);

            objPop = new NECOPOPForDAL();
            objPop.LanguageResource = new LanguageResource(4, 588);	    //588	OperationDate	Tarih
            objPop.OrderIndex = 11;
            Add("OperationDate", objPop);

            objPop = new NECOPOPForDAL();
            objPop.LanguageResource = new LanguageResource(4, 589);	    //589	DocumentNo	Belge No
            objPop.OrderIndex = 12;
            Add("DocumentNo", objPop);

            objPop = new NECOPOPForDAL();
            objPop.LanguageResource = new LanguageResource(4, 590);	    //590	IOType	Giriş/Çıkış
            objPop.OrderIndex = 13;
            Add("IOType", objPop);

            objPop = new NECOPOPForDAL();
            // NetPrice and GrossPrice pass 1 as the first LanguageResource argument, where the
            // fields before them pass 4.
            objPop.LanguageResource = new LanguageResource(1, 504);	    //504	NetPrice	Net Fiyat
            objPop.OrderIndex = 14;
            // The first entry given an NDSType. Entries with no NDSType line keep whatever default
            // NECOPOPForDAL provides.
            objPop.NDSType = NDSType.Price;
            Add("NetPrice", objPop);

            objPop = new NECOPOPForDAL();
            objPop.LanguageResource = new LanguageResource(1, 505);	    //505	GrossPrice	Brüt Fiyat
            objPop.OrderIndex = 15;
            objPop.NDSType = NDSType.Price;
            Add("GrossPrice", objPop);

            objPop = new NECOPOPForDAL();
            // A second argument of 0 is passed here, unlike the numbered labels around it. The
            // label text for this entry appears only in the trailing comment.
            objPop.LanguageResource = new LanguageResource(4, 0);	    //STHAR KDV	Döviz Kdv Toplamı
            objPop.OrderIndex = 16;
            // STHAR_IAF is typed as Amount, while its companion STHAR_IAF_X further down gets no
            // NDSType.
            objPop.NDSType = NDSType.Amount;
            Add("STHAR_IAF", objPop);

            objPop = new NECOPOPForDAL();
            // The three unit fields UOM_1 to UOM_3 take consecutive label numbers 1061 to 1063 and
            // no NDSType.
            objPop.LanguageResource = new LanguageResource(4, 1061);    //1061  UOM_1	Satış Bir. 1
            objPop.OrderIndex = 17;
            Add("UOM_1", objPop);

            objPop = new NECOPOPForDAL();
            objPop.LanguageResource = new LanguageResource(4, 1062);    //1062  UOM_2	Satış Bir. 2
            objPop.OrderIndex = 18;
            Add("UOM_2", objPop);

            objPop = new NECOPOPForDAL();
            objPop.LanguageResource = new LanguageResource(4, 1063);    //1063  UOM_3	Satış Bir. 3
            objPop.OrderIndex = 19;
            Add("UOM_3", objPop);

            objPop = new NECOPOPForDAL();
            // From here through the balance and description fields, the first LanguageResource
            // argument is 14 instead of 4.
            objPop.LanguageResource = new LanguageResource(14, 517);	//517	QuantityPurchased	Alınan Miktar 1
            objPop.OrderIndex = 20;
            // The purchased, sold and on-hand quantity triples each set NDSType.Quantity on all
            // three members.
            objPop.NDSType = NDSType.Quantity;
            Add("QuantityPurchased", objPop);

            objPop = new NECOPOPForDAL();
            objPop.LanguageResource = new LanguageResource(14, 518);	//518	QuantityPurchased2	Alınan Miktar 2
            objPop.OrderIndex = 21;
            objPop.NDSType = NDSType.Quantity;
            Add("QuantityPurchased2", objPop);

            objPop = new NECOPOPForDAL();
            objPop.LanguageResource = new LanguageResource(14, 519);	//519	QuantityPurchased3	Alınan Miktar 3
            objPop.OrderIndex = 22;
            objPop.NDSType = NDSType.Quantity;
            Add("QuantityPurchased3", objPop);

            objPop = new NECOPOPForDAL();
            objPop.LanguageResource = new LanguageResource(14, 520);	//520	NetPurchaseTotal	Net Alım Tutarı
            objPop.OrderIndex = 23;
            // Purchase, sales and balance totals use NDSType.Amount, which separates them from the
            // quantity columns next to them.
            objPop.NDSType = NDSType.Amount;
            Add("NetPurchaseTotal", objPop);

            objPop = new NECOPOPForDAL();
            objPop.LanguageResource = new LanguageResource(14, 521);	//521	GrossPurchaseTotal	Brüt Alım Tutarı
            objPop.OrderIndex = 24;
            objPop.NDSType = NDSType.Amount;
            Add("GrossPurchaseTotal", objPop);

            objPop = new NECOPOPForDAL();
            objPop.LanguageResource = new LanguageResource(14, 522);	//522	ReturnedPurchaseTotal	İade Alım Tutarı
            objPop.OrderIndex = 25;
            objPop.NDSType = NDSType.Amount;
            Add("ReturnedPurchaseTotal", objPop);

            objPop = new NECOPOPForDAL();
            objPop.LanguageResource = new LanguageResource(14, 523);	//523	QuantitySold	Satılan Miktar 1
            objPop.OrderIndex = 26;
            objPop.NDSType = NDSType.Quantity;
            Add("QuantitySold", objPop);

            objPop = new NECOPOPForDAL();
            objPop.LanguageResource = new LanguageResource(14, 524);	//524	QuantitySold2	Satılan Miktar 2
            objPop.OrderIndex = 27;
            objPop.NDSType = NDSType.Quantity;
            Add("QuantitySold2", objPop);

            objPop = new NECOPOPForDAL();
            objPop.LanguageResource = new LanguageResource(14, 525);	//525	QuantitySold3	Satılan Miktar 3
            objPop.OrderIndex = 28;
            objPop.NDSType = NDSType.Quantity;
            Add("QuantitySold3", objPop);

            objPop = new NECOPOPForDAL();
            objPop.LanguageResource = new LanguageResource(14, 526);	//526	NetSalesTotal	Net Satış Tutarı
            objPop.OrderIndex = 29;
            objPop.NDSType = NDSType.Amount;
            Add("NetSalesTotal", objPop);

            objPop = new NECOPOPForDAL();
            objPop.LanguageResource = new LanguageResource(14, 527);	//527	GrossSalesTotal	Brüt Satış Tutarı
            objPop.OrderIndex = 30;
            objPop.NDSType = NDSType.Amount;
            Add("GrossSalesTotal", objPop);

            objPop = new NECOPOPForDAL();
            // Onhand, Onhand2 and Onhand3 take label numbers 211 to 213, which sit outside the 517
            // to 527 run used by the purchase and sales entries.
            objPop.LanguageResource = new LanguageResource(14, 211);	//211	Onhand	Ambar Miktarı 1
            objPop.OrderIndex = 31;
            objPop.NDSType = NDSType.Quantity;
            Add("Onhand", objPop);

            objPop = new NECOPOPForDAL();
            objPop.LanguageResource = new LanguageResource(14, 212);	//212	Onhand2	Ambar Miktarı 2
            objPop.OrderIndex = 32;
            objPop.NDSType = NDSType.Quantity;
            Add("Onhand2", objPop);

            objPop = new NECOPOPForDAL();
            objPop.LanguageResource = new LanguageResource(14, 213);	//213	Onhand3	Ambar Miktarı 3
            objPop.OrderIndex = 33;
            objPop.NDSType = NDSType.Quantity;
            Add("Onhand3", objPop);

            objPop = new NECOPOPForDAL();
            // The two balance totals use label numbers 3515 and 3516 with first argument 14, and
            // both are typed as Amount.
            objPop.LanguageResource = new LanguageResource(14, 3515);	//3515	NetBalanceAmount	Net Bakiye Tutarı
            objPop.OrderIndex = 34;
            objPop.NDSType = NDSType.Amount;
            Add("NetBalanceAmount", objPop);

            objPop = new NECOPOPForDAL();
            objPop.LanguageResource = new LanguageResource(14, 3516);	//3516	GrossBalanceAmount	Brüt Tutarı
            objPop.OrderIndex = 35;
            objPop.NDSType = NDSType.Amount;
            Add("GrossBalanceAmount", objPop);

            objPop = new NECOPOPForDAL();
            // Sthar_Description is a text column, so no NDSType is set.
            objPop.LanguageResource = new LanguageResource(14, 464);	//464	Sthar_Description	Açıklama
            objPop.OrderIndex = 36;
            Add("Sthar_Description", objPop);

            objPop = new NECOPOPForDAL();
            // STHAR_IAF_X passes 0 as its label number and sets no NDSType.
            objPop.LanguageResource = new LanguageResource(4, 0);	    //STHAR KDV	KDV Dahil Tutar
            objPop.OrderIndex = 37;
            Add("STHAR_IAF_X", objPop);

            objPop = new NECOPOPForDAL();
            objPop.LanguageResource = new LanguageResource(4, 0);	    //MCIKTUT	Maliyet Tutarı
            objPop.OrderIndex = 38;
            // MCIKTUT is typed as Amount even though its label number is 0.
            objPop.NDSType = NDSType.Amount;
            Add("MCIKTUT", objPop);

            objPop = new NECOPOPForDAL();
            objPop.LanguageResource = new LanguageResource(4, 1074);	//1074	Family	Aile Kodu
            objPop.OrderIndex = 39;
            Add("Family", objPop);
            
            objPop = new NECOPOPForDAL();
            // MGrup also passes 0, and its label text exists only in the trailing comment.
            objPop.LanguageResource = new LanguageResource(4, 0);	    //MGrup	Üretici Grubu 
            objPop.OrderIndex = 40;
            Add("MGrup", objPop);


            objPop = new NECOPOPForDAL();
            // IngName uses label 553 and sets no NDSType.
            objPop.LanguageResource = new LanguageResource(4, 553);	    //553	IngName	İngilizcesi
            objPop.OrderIndex = 41;
            Add("IngName", objPop);


            objPop = new NECOPOPForDAL();
            // The eight user fields User1N to User4N and User1S to User4S all pass (4, 0) and set
            // no NDSType. Their meanings come only from the trailing comments, so a change to what
            // they hold shows up nowhere else in this method.
            objPop.LanguageResource = new LanguageResource(4, 0);	    //Fiyat Listesi Tutarı
            objPop.OrderIndex = 42;
            Add("User1N", objPop);

            objPop = new NECOPOPForDAL();
            objPop.LanguageResource = new LanguageResource(4, 0);	    //Fiyat Listesi Tutarı (KDV Dahil)
            objPop.OrderIndex = 43;
            Add("User2N", objPop);

            objPop = new NECOPOPForDAL();
            objPop.LanguageResource = new LanguageResource(4, 0);	    //Miktar
            objPop.OrderIndex = 44;
            // User3N and User4N set no NDSType, unlike the other quantity and amount columns.
            Add("User3N", objPop);

            objPop = new NECOPOPForDAL();
            objPop.LanguageResource = new LanguageResource(4, 0);	    //Tutar
            objPop.OrderIndex = 45;
            Add("User4N", objPop);

            objPop = new NECOPOPForDAL();
            objPop.LanguageResource = new LanguageResource(4, 0);	    //Malın kapsadığı fiyat listesi
            objPop.OrderIndex = 46;
            Add("User1S", objPop);

            objPop = new NECOPOPForDAL();
            objPop.LanguageResource = new LanguageResource(4, 0);	//Net Satış Tutarı
            objPop.OrderIndex = 47;
            Add("User2S", objPop);

            objPop = new NECOPOPForDAL();
            objPop.LanguageResource = new LanguageResource(4, 0);	//Brüt Satış Tutarı
            objPop.OrderIndex = 48;
            Add("User3S", objPop);

            objPop = new NECOPOPForDAL();
            objPop.LanguageResource = new LanguageResource(4, 0);	//Dolar
            objPop.OrderIndex = 49;
            Add("User4S", objPop);

            objPop = new NECOPOPForDAL();
            // Conversion and SalesmanCode return to numbered labels (2103 and 610) with first
            // argument 4.
            objPop.LanguageResource = new LanguageResource(4, 2103);    //2103  Conversion	Malzemenin dönüşümleri
            objPop.OrderIndex = 50;
            Add("Conversion", objPop);

            objPop = new NECOPOPForDAL();
            objPop.LanguageResource = new LanguageResource(4, 610);	    //610	SalesmanCode	Satış Temsilcisi Kodu
            objPop.OrderIndex = 51;
            Add("SalesmanCode", objPop);

            objPop = new NECOPOPForDAL();
            // ExtraFieldUse and ExtraField both pass 0 as the label number. ExtraField2 is added
            // much later, at OrderIndex 63.
            objPop.LanguageResource = new LanguageResource(4, 0);	    //ExtraFieldUse	Ek Alan Kullanımı
            objPop.OrderIndex = 52;
            Add("ExtraFieldUse", objPop);

            objPop = new NECOPOPForDAL();
            objPop.LanguageResource = new LanguageResource(4, 0);       //ExtraField	Ek Alan
            objPop.OrderIndex = 53;
            Add("ExtraField", objPop);

            objPop = new NECOPOPForDAL();
            objPop.LanguageResource = new LanguageResource(4, 618);	    //618	WHAcceptanceNo	Depo Kabul No
            objPop.OrderIndex = 54;
            Add("WHAcceptanceNo", objPop);

            objPop = new NECOPOPForDAL();
            // CompFXType is the currency-type column that goes with the two company-currency
            // totals after it, and it has no NDSType.
            objPop.LanguageResource = new LanguageResource(4, 605);	    //605	CompFXType	Firma Döviz Cinsi
            objPop.OrderIndex = 55;
            Add("CompFXType", objPop);

            objPop = new NECOPOPForDAL();
            objPop.LanguageResource = new LanguageResource(4, 606);	    //606	CompanyFXTotal	Firma Döviz Toplam
            objPop.OrderIndex = 56;
            // CompanyFXTotal and CompanyFXGift are the only entries typed as FirmCurAmount, rather
            // than Amount.
            objPop.NDSType = NDSType.FirmCurAmount;
            Add("CompanyFXTotal", objPop);

            objPop = new NECOPOPForDAL();
            objPop.LanguageResource = new LanguageResource(4, 607);	    //607	CompanyFXGift	Firma Döviz Iskonto Toplam
            objPop.OrderIndex = 57;
            objPop.NDSType = NDSType.FirmCurAmount;
            Add("CompanyFXGift", objPop);

            objPop = new NECOPOPForDAL();
            // WayBillNo and WayyBillDate take label numbers 620 and 621.
            objPop.LanguageResource = new LanguageResource(4, 620);	    //620	WayBillNo	Yol Belge No
            objPop.OrderIndex = 58;
            Add("WayBillNo", objPop);

            objPop = new NECOPOPForDAL();
            objPop.LanguageResource = new LanguageResource(4, 621);	    //621	WayyBillDate	Yol Belge Tarihi
            objPop.OrderIndex = 59;
            // The key is the exact string WayyBillDate, so any lookup of this entry by name has to
            // use the same spelling.
            Add("WayyBillDate", objPop);

            objPop = new NECOPOPForDAL();
            // Label 1045 is registered under the key AccDetailCode.
            objPop.LanguageResource = new LanguageResource(4, 1045);	//1045	PersonelCode	Personel Kodu
            objPop.OrderIndex = 60;
            Add("AccDetailCode", objPop);

            objPop = new NECOPOPForDAL();
            objPop.LanguageResource = new LanguageResource(4, 877);     //877   GiftDiscount Malzeme Bazında Uygulanan İskonto
            objPop.OrderIndex = 61;
            // GiftDiscount is typed as Quantity, not Amount.
            objPop.NDSType = NDSType.Quantity;
            Add("GiftDiscount", objPop);

            objPop = new NECOPOPForDAL();
            // ProjectCode and ProjectExplanation use label numbers 1154 and 1155 but are not
            // adjacent: ExtraField2 and LedAccCode sit between them at OrderIndex 63 and 64.
            objPop.LanguageResource = new LanguageResource(4, 1154);  //1154  ProjectCode Proje kodu
            objPop.OrderIndex = 62;
            Add("ProjectCode", objPop);

            objPop = new NECOPOPForDAL();
            // ExtraField2 passes 0 like ExtraField and ExtraFieldUse.
            objPop.LanguageResource = new LanguageResource(4, 0);     //ExtraField2 Ek Alan 2
            objPop.OrderIndex = 63;
            Add("ExtraField2", objPop);

            objPop = new NECOPOPForDAL();
            // LedAccCode uses label 824, and its trailing comment gives no number.
            objPop.LanguageResource = new LanguageResource(4, 824);     //Yüklenici Kodu
            objPop.OrderIndex = 64;
            Add("LedAccCode", objPop);

            objPop = new NECOPOPForDAL();
            objPop.LanguageResource = new LanguageResource(4, 1155); //1155  ProjectExplanation Proje Açıklaması
            objPop.OrderIndex = 65;
            Add("ProjectExplanation", objPop);
            
            objPop = new NECOPOPForDAL();
            // The three discount-type descriptions use first argument 14 with consecutive labels
            // 567 to 569 and no NDSType.
            objPop.LanguageResource = new LanguageResource(14, 567);	//567	Disc1TypeExplanation	1.İskonto Türü
            objPop.OrderIndex = 66;
            Add("Disc1TypeExplanation", objPop);

            objPop = new NECOPOPForDAL();
            objPop.LanguageResource = new LanguageResource(14, 568);	//568	Disc2TypeExplanation	2.İskonto Türü
            objPop.OrderIndex = 67;
            Add("Disc2TypeExplanation", objPop);

            objPop = new NECOPOPForDAL();
            objPop.LanguageResource = new LanguageResource(14, 569);	//569	Disc3TypeExplanation	3.İskonto Türü
            objPop.OrderIndex = 68;
            Add("Disc3TypeExplanation", objPop);

            objPop = new NECOPOPForDAL();
            // ContractNo and InvoiceNo take labels 1451 and 640 with first argument 4.
            objPop.LanguageResource = new LanguageResource(4, 1451);	//1451	ContractNo	Sözleşme No
            objPop.OrderIndex = 69;
            Add("ContractNo", objPop);

            objPop = new NECOPOPForDAL();
            objPop.LanguageResource = new LanguageResource(4, 640);	    //640	InvoiceNo	Fatura No
            objPop.OrderIndex = 70;
            Add("InvoiceNo", objPop);

            objPop = new NECOPOPForDAL();
            // The key registered here is FTIRSIP, with label number 0.
            objPop.LanguageResource = new LanguageResource(4, 0);       //STHAR_FTIRSIP giriş-Çıkış
            objPop.OrderIndex = 71;
            Add("FTIRSIP", objPop);

            objPop = new NECOPOPForDAL();
            // CurrAccDescription uses label 1284 and sets no NDSType.
            objPop.LanguageResource = new LanguageResource(4, 1284);     //1284  CurrAccDescription Cari Hesap Açıklaması
            objPop.OrderIndex = 72;
            Add("CurrAccDescription", objPop);

            objPop = new NECOPOPForDAL();
            // Invoice_Quantity and Invoice_Gift both pass label number 0 and set no NDSType, so
            // they carry none of the Quantity or Amount typing used by the earlier quantity and
            // total columns.
            objPop.LanguageResource = new LanguageResource(4, 0);     //STHAR_FAT_MIKTAR Fatura Miktarı
            objPop.OrderIndex = 73;
            Add("Invoice_Quantity", objPop);

            objPop = new NECOPOPForDAL();
            objPop.LanguageResource = new LanguageResource(4, 0);     //STHAR_FAT_SHIP_ID Sevk HAreketi ID'i
            objPop.OrderIndex = 74;
            Add("Invoice_Gift", objPop);

            objPop = new NECOPOPForDAL();
            // The last entry, at OrderIndex 75. A field appended after it would take 76.
            objPop.LanguageResource = new LanguageResource(4, 1982);     //1982  StructuringCode Yapılandırma Kodu
            objPop.OrderIndex = 75;
            Add("StructuringCode", objPop);
        }

    }
}
