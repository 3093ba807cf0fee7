/*
 * Defines the field entries for an inventory item record. DoInit builds one NECOPOPForDAL per
 * field, gives it a language resource and sometimes a length limit, a lookup, an NDSType or an
 * OrderIndex, and registers it under an upper-case string key with the inherited Add method. The
 * constructor only forwards a data-access Type to NECOPOPS, so each concrete subclass picks that
 * type and shares this one field list. Entries are added group by group, following the //=
 * markers, and a single local variable is reused but pointed at a fresh object before each entry.
 * Ten entries get a lookup, three a MaxLength and five NDSType.Amount.
 */
using System;
using Dorlevel.Core.UI;
using static Dorlevel.Catalog.Catalogs.LookUp.Core.Inventory;
using Dorlevel.Core;
using Dorlevel.Data;

namespace Dorlevel.POPS.Core.Inventory
{
    /// <summary>
    /// Abstract, so only a derived class can be created; it passes its own data-access Type through
    /// the constructor and inherits the field list from DoInit. A derived class that overrides
    /// DoInit again without calling base.DoInit() would register none of the 159 entries built
    /// below.
    /// </summary>
    public abstract class STOKANABasePOPS : NECOPOPS
    {
        /// <summary>
        /// Adds no state of its own: dalType is handed unchanged to the NECOPOPS constructor, and
        /// nothing in this class reads it afterwards.
        /// </summary>
        public STOKANABasePOPS(Type dalType)
            : base(dalType)
        { }

        /// <summary>
        /// Makes 159 Add calls, one per entry, and no key string repeats within this method. The
        /// first 21 entries (6 general, 10 code, 5 balance) set no OrderIndex and keep whatever a
        /// new NECOPOPForDAL holds. From INPUTOUTPUT onward every entry sets OrderIndex, and the
        /// values run from 22 to 159 with no gaps or repeats, rising by one per entry. Inserting an
        /// entry in the middle of that run means renumbering every later OrderIndex by hand to keep
        /// it unbroken.
        /// </summary>
        protected override void DoInit()
        {
            //= ItemGeneralInformation
            NECOPOPForDAL pPOP = new NECOPOPForDAL();
            // Nearly every entry passes 4 as the first LanguageResource argument and a per-entry
            // number as the second. The trailing comment holds the display text for the entry, or,
            // in this first group, the group's name.
            pPOP.LanguageResource = new LanguageResource(4, 506);//Genel Bilgiler
            // CODE is capped at 35. Only CODE, NAME (100) and BALANCE (31) set MaxLength in this
            // method; the rest keep the value a new NECOPOPForDAL starts with.
            pPOP.MaxLength = 35;
            // CODE is the only entry whose lookup takes three arguments: the catalog constant and
            // two strings. The other nine lookups take a constant and one string. INV_MASTER_CODE
            // and the other INV_* constants come from the statically imported
            // Dorlevel.Catalog.Catalogs.LookUp.Core.Inventory, which is why they appear without a
            // type prefix.
            pPOP.LookUps.Add(new POPForLookUp(INV_MASTER_CODE, "KODU", "ADI"));
            // Add receives the key and the finished object. Each key here is a one-off string
            // literal, so renaming a field in this list means changing only that literal.
            Add("CODE", pPOP);
            // Reassigning here, after Add, is what keeps CODE's MaxLength and lookup apart from
            // INVENTORY_BRANCHCODE. If this line moved below the next LanguageResource assignment,
            // that assignment would overwrite CODE's resource instead.
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1906);//Genel Bilgiler
            // INVENTORY_BRANCHCODE gets only a language resource: no lookup, no MaxLength and no
            // OrderIndex.
            Add("INVENTORY_BRANCHCODE", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1958);//Genel Bilgiler
            // Two-argument lookup form: the catalog constant INV_MANUFACTURER_CODE and one string.
            // This is the shape used by nine of the ten lookups in DoInit.
            pPOP.LookUps.Add(new POPForLookUp(INV_MANUFACTURER_CODE, "URETICI_KODU"));
            Add("MANUFACTURER_CODE", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1908);//Genel Bilgiler
            // INV_STOKDP_CODE with the same string is used again for DEPOT_CODE in the sales
            // group. The keys INVENTORY_DEPOTCODE and DEPOT_CODE therefore point at one lookup
            // source while remaining separate entries, and a change to one lookup does not touch
            // the other.
            pPOP.LookUps.Add(new POPForLookUp(INV_STOKDP_CODE, "DEPO_KODU"));
            Add("INVENTORY_DEPOTCODE", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1957);//Genel Bilgiler
            // NAME allows 100, the largest MaxLength set in this method, against 35 for CODE and
            // 31 for BALANCE.
            pPOP.MaxLength = 100;
            Add("NAME", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 553);//Genel Bilgiler
            Add("INGNAME", pPOP);
            //= ItemGeneralInformation


            //= CodeInfo
            pPOP = new NECOPOPForDAL();
            // The code group runs from GROUP_CODE to SCALE_BR3. Like the general group above, it
            // sets no OrderIndex on any of its ten entries.
            pPOP.LanguageResource = new LanguageResource(4, 521);//Kod bilgisi
            // GROUP_CODE and CODE_1 through CODE_5 each get their own INV_* constant, but all six
            // lookups pass the same second string.
            pPOP.LookUps.Add(new POPForLookUp(INV_GRP_CODE, "GRUP_KOD"));
            Add("GROUP_CODE", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 522);//Kod bilgisi
            // From one CODE_n entry to the next, only the catalog constant, the resource number
            // and the key change. Copying this block for another code field means updating all
            // three together.
            pPOP.LookUps.Add(new POPForLookUp(INV_CODE_1, "GRUP_KOD"));
            Add("CODE_1", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 523);//VARDI MU
            pPOP.LookUps.Add(new POPForLookUp(INV_CODE_2, "GRUP_KOD"));
            Add("CODE_2", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1749);//VARDI MU
            pPOP.LookUps.Add(new POPForLookUp(INV_CODE_3, "GRUP_KOD"));
            Add("CODE_3", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1751);//VARDI MU
            pPOP.LookUps.Add(new POPForLookUp(INV_CODE_4, "GRUP_KOD"));
            Add("CODE_4", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1753);//VARDI MU
            pPOP.LookUps.Add(new POPForLookUp(INV_CODE_5, "GRUP_KOD"));
            Add("CODE_5", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1753); //Tedarikci Kod Bilgisi
            Add("SUPPLIER_CODE", pPOP);
            pPOP = new NECOPOPForDAL();
            // The three SCALE_BR entries use resource numbers 2080, 2081 and 2082 and carry no
            // lookup. They close the code group; the next entry, BALANCE, starts the balance
            // group.
            pPOP.LanguageResource = new LanguageResource(4, 2080); //BS1
            Add("SCALE_BR1", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 2081); //BS1
            Add("SCALE_BR2", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 2082); //BS1
            Add("SCALE_BR3", pPOP);
            //= CodeInfo

            //= Balance
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 559);//Bakiye
            // BALANCE is capped at 31, the only length limit set outside the general group.
            pPOP.MaxLength = 31;
            Add("BALANCE", pPOP);
            pPOP = new NECOPOPForDAL();
            // SUM_INPUT_QUANTITY through SUM_OUTPUT_AMOUNT are the last of the 21 entries without
            // an explicit OrderIndex. They differ only in key and resource number (793, 795, 794,
            // 796), whose order does not follow the key order.
            pPOP.LanguageResource = new LanguageResource(4, 793);//Giris Miktari
            Add("SUM_INPUT_QUANTITY", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 795);//Giris Tutari
            Add("SUM_INPUT_AMOUNT", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 794);//Cikis Miktari
            Add("SUM_OUTPUT_QUANTITY", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 796);//Cikis Tutari
            Add("SUM_OUTPUT_AMOUNT", pPOP);
            pPOP = new NECOPOPForDAL();
            // INPUTOUTPUT is the first entry that sets OrderIndex. Its value is 22, one more than
            // the 21 entries added before it, so if those are read as positions 1 to 21 the
            // numbering continues without a gap.
            pPOP.LanguageResource = new LanguageResource(4, 1069); //Belge Tutariyla Giris Cıkıs
            pPOP.OrderIndex = 22;
            Add("INPUTOUTPUT", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1070); //Belge Tutari
            pPOP.OrderIndex = 23;
            Add("INPUTOUTPUTAMOUNT", pPOP);
            //= Balance            

            //= SalesInfo
            pPOP = new NECOPOPForDAL();
            // FIKTIF_MAM and SALE_EXC_TYPE are the only two entries that use the one-argument
            // LanguageResource constructor; every other entry passes 4 first. Their OrderIndex
            // values, 24 and 25, still continue the run that began at 22.
            pPOP.LanguageResource = new LanguageResource(1839);//Fiktif MAM
            pPOP.OrderIndex = 24;
            Add("FIKTIF_MAM", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(756);//Satış Iskontolari Consolidated Tax Exception Code
            pPOP.OrderIndex = 25;
            Add("SALE_EXC_TYPE", pPOP);
            pPOP = new NECOPOPForDAL();
            // ACC_DETAILCODE through MGRUP (OrderIndex 26 to 29) set only a language resource and
            // an OrderIndex. Their resource numbers, 1072 to 1075, follow on from 1069 and 1070 in
            // the balance group.
            pPOP.LanguageResource = new LanguageResource(4, 1072);//Ünite kod
            pPOP.OrderIndex = 26;
            Add("ACC_DETAILCODE", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1073);//Kdv Yüzdesi
            pPOP.OrderIndex = 27;
            Add("KDV_RATE", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1074);//Aile Kodu
            pPOP.OrderIndex = 28;
            Add("FAMILY", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1075);//Malzeme yeri
            pPOP.OrderIndex = 29;
            Add("MGRUP", pPOP);

            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1572);//Satis Fiyati 1
            pPOP.OrderIndex = 30;
            // SALE_PRICE1 to SALE_PRICE4 take OrderIndex 30 to 33 and are marked NDSType.Amount.
            // Together with LAST_IN_NET_PRICE, these are the only five entries in DoInit that set
            // NDSType.
            pPOP.NDSType = NDSType.Amount;
            Add("SALE_PRICE1", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1573);//Satış Fiyatı 2
            pPOP.OrderIndex = 31;
            pPOP.NDSType = NDSType.Amount;
            Add("SALE_PRICE2", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1574);//Satış Fiyatı 3
            pPOP.OrderIndex = 32;
            pPOP.NDSType = NDSType.Amount;
            Add("SALE_PRICE3", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1575);//Satış Fiyatı 4
            pPOP.OrderIndex = 33;
            pPOP.NDSType = NDSType.Amount;
            Add("SALE_PRICE4", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1576);//Fiyat1 Birimi
            pPOP.OrderIndex = 34;
            // The two price-unit pairs are spelled differently, with an underscore in NUMERATOR_1
            // and DENOMINATOR_1 but none in NUMERATOR2 and DENOMINATOR2. Each is its own literal
            // key, so they are not one pattern that a digit could be appended to.
            Add("NUMERATOR_1", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1577);//Fiyat 1 Birimi 2
            pPOP.OrderIndex = 35;
            Add("DENOMINATOR_1", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1578);//Fiyat2 Birimi
            pPOP.OrderIndex = 36;
            Add("NUMERATOR2", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1579);//Fiyat 2 Birimi 2
            pPOP.OrderIndex = 37;
            Add("DENOMINATOR2", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1580);//Müşteri Onaylanan Toplamı
            pPOP.OrderIndex = 38;
            // The four order and delivery totals take OrderIndex 38 to 41 and resource numbers
            // 1580 to 1583. Each step up in one number matches a step up in the other.
            Add("CUST_SUM_ORDER", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1581);//Müşteri Sevk Edilen Toplamı
            pPOP.OrderIndex = 39;
            Add("CUST_SUM_DELIVERY", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1582);//Satici Sevk Edilen Toplami
            pPOP.OrderIndex = 40;
            Add("SEL_SUM_DELIVERY", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1583);//Satici Onaylanan Toplami
            pPOP.OrderIndex = 41;
            Add("SEL_SUM_ORDER", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1584);//Min, Stok
            pPOP.OrderIndex = 42;
            // MINIMAL_INVENTORY and MAXIMAL_INVENTORY sit at 42 and 43. They carry no range or
            // length setting here, only a language resource and a position.
            Add("MINIMAL_INVENTORY", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1585);//Max. Stok
            pPOP.OrderIndex = 43;
            Add("MAXIMAL_INVENTORY", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1586);//Son Alış Bedeli
            pPOP.OrderIndex = 44;
            // LAST_IN_BR_PRICE sets no NDSType, while the next entry, LAST_IN_NET_PRICE, sets
            // NDSType.Amount. Of the two adjoining price entries, only the second is given that
            // type.
            Add("LAST_IN_BR_PRICE", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1587);//Son Alış Net Bedeli
            pPOP.OrderIndex = 45;
            pPOP.NDSType = NDSType.Amount;
            Add("LAST_IN_NET_PRICE", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1589);//Ana Depo
            pPOP.OrderIndex = 46;
            // DEPOT_CODE reuses the INV_STOKDP_CODE lookup already given to INVENTORY_DEPOTCODE.
            // It is the only lookup set after the code group, and the only lookup on an entry that
            // also has an OrderIndex (46).
            pPOP.LookUps.Add(new POPForLookUp(INV_STOKDP_CODE, "DEPO_KODU"));
            Add("DEPOT_CODE", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1590);//Promosyon Kodu
            pPOP.OrderIndex = 47;
            Add("PROMOTION_CODE", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1591);//Fiyat Birimi
            pPOP.OrderIndex = 48;
            // PRICE_UNIT ends the sales group at OrderIndex 48, so the group spans 24 to 48,
            // twenty-five entries.
            Add("PRICE_UNIT", pPOP);
            //= SalesInfo

            //= BuingInfo
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1592);//Alis Vergi Kodu
            pPOP.OrderIndex = 49;
            // The buying group takes OrderIndex 49 to 56, continuing directly from PRICE_UNIT at
            // 48, and its resource numbers run 1592 to 1599 in the same order.
            Add("BUYING_KDV_CODE", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1593);//Alış Doviz Birimi
            pPOP.OrderIndex = 50;
            Add("EXC_BUYING_PRICE", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1594);//Satış Doviz Birimi
            pPOP.OrderIndex = 51;
            Add("EXC_SELLING_PRICE", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1595);//Satis Fiyati 1
            pPOP.OrderIndex = 52;
            // BUYING_PRICE1 to BUYING_PRICE4 use resource numbers 1595 to 1598 and OrderIndex 52
            // to 55. Unlike SALE_PRICE1 to SALE_PRICE4, they leave NDSType as a new NECOPOPForDAL
            // has it.
            Add("BUYING_PRICE1", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1596);//Satış Fiyatı 2
            pPOP.OrderIndex = 53;
            Add("BUYING_PRICE2", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1597);//Satış Fiyatı 3
            pPOP.OrderIndex = 54;
            Add("BUYING_PRICE3", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1598);//Satış Fiyatı 4
            pPOP.OrderIndex = 55;
            Add("BUYING_PRICE4", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1599);//Maliyet Tutarı
            pPOP.OrderIndex = 56;
            // COST_AMOUNT at 56 is the last buying entry; the production group begins at 57.
            Add("COST_AMOUNT", pPOP);
            //= BuingInfo

            //= ProductionInfo
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1600);//Ürün
            pPOP.OrderIndex = 57;
            // The production group is the largest, with 89 entries at OrderIndex 57 to 145. Every
            // entry in it sets only a language resource and an OrderIndex: no lookup, MaxLength or
            // NDSType.
            Add("ISPRODUCT", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1601);//Parça
            pPOP.OrderIndex = 58;
            Add("ISCOMPONENT", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1602);//Formül Özeti
            pPOP.OrderIndex = 59;
            Add("FORMULA_SUM", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1603);//Tedarik Süresi Liste Fiyatı
            pPOP.OrderIndex = 60;
            Add("ENSURING_DURATION", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1604);//Üretim  1
            pPOP.OrderIndex = 61;
            Add("USAGE_QUANTITY", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1605);//Üretim  2
            pPOP.OrderIndex = 62;
            Add("RISK_DURATION", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1606);//Zaman Birimi
            pPOP.OrderIndex = 63;
            Add("TIME_UNIT", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1607);//Maliyet Fiyatı
            pPOP.OrderIndex = 64;
            Add("EXC_COST_PRICE", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1608);//Vergi Desnitesi
            pPOP.OrderIndex = 65;
            Add("UNIT_GRAVITY", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1609);//Tasima Tutari
            pPOP.OrderIndex = 66;
            Add("TRANSPORT_AMOUNT", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1610);//Dis Ticaret Diyalogu 1
            pPOP.OrderIndex = 67;
            Add("BUYING_EXC_TYPE", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1611);//Mal1 Olcu Birimi 2
            pPOP.OrderIndex = 68;
            // PRODUCT_SCALE_UNT keeps that spelling in its key string. Any other spelling, such as
            // PRODUCT_SCALE_UNIT, would be a different key from the one registered here.
            Add("PRODUCT_SCALE_UNT", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1612);//Guncelleme Kodu
            pPOP.OrderIndex = 69;
            Add("UPDATE_CODE", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1613);//Max Iskonto %
            pPOP.OrderIndex = 70;
            Add("MAX_DISCOUNT", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1614);//Eczane Karı
            pPOP.OrderIndex = 71;
            Add("PHARMACY_PROFIT", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1615);//Miktar
            pPOP.OrderIndex = 72;
            Add("QUANTITY", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1616);//Hediye Mal
            pPOP.OrderIndex = 73;
            Add("GIFT_ITEM", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1617);//Sektörel Vergi Oranı
            pPOP.OrderIndex = 74;
            Add("VAT_DEDUCTION_RATE", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1618);//Kilitli mı?
            pPOP.OrderIndex = 75;
            Add("LOCK", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1619);//Geçmiş Kod
            pPOP.OrderIndex = 76;
            Add("PREVIOUS_CODE", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1620);//Gelecek Kod
            pPOP.OrderIndex = 77;
            Add("NEXT_CODE", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1621);//Alternatif BarCode (1)
            pPOP.OrderIndex = 78;
            // BARCODE1 to BARCODE3 take OrderIndex 78 to 80 and resource numbers 1621 to 1623.
            // They are three separate keys, not one entry holding several values.
            Add("BARCODE1", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1622);//Alternatif BarCode (2)
            pPOP.OrderIndex = 79;
            Add("BARCODE2", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1623);//Alternatif BarCode (3)
            pPOP.OrderIndex = 80;
            Add("BARCODE3", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1624);//Parti Büyüklüğü
            pPOP.OrderIndex = 81;
            Add("LOT_SIZE", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1625);//Min Siparis Miktarı
            pPOP.OrderIndex = 82;
            Add("MIN_ORD_QUANTITY", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1626);//Sabit Arael Siraya Geçme Zamam
            pPOP.OrderIndex = 83;
            Add("FIXED_ORD_INTERVAL", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1627);//Sipariş Politikası
            pPOP.OrderIndex = 84;
            Add("ORDER_POLICY", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1638);//Komponent Seçenek Kodu
            pPOP.OrderIndex = 85;
            // After ORDER_POLICY (resource 1627, OrderIndex 84), the resource numbers jump to 1638
            // while OrderIndex moves on by one to 85. The two sequences are set independently, so
            // neither can be worked out from the other.
            Add("COMPONENT_OPTION_CODE", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1639);//Sipariş Verme Maliyeti
            pPOP.OrderIndex = 86;
            Add("ORD_VER_COST", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1640);//Elde Bulundurma Maliyeti
            pPOP.OrderIndex = 87;
            Add("ELDE_BUL_COST", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1641);//Hesaplanan Üretim Miktarı
            pPOP.OrderIndex = 88;
            Add("YEAR_TAH_USAGE_QUANTITY", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1642);//Ekonomik Sipariş Miktarı
            pPOP.OrderIndex = 89;
            Add("EKON_ORD_QUANTITY", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1643);//Eski BOM?
            pPOP.OrderIndex = 90;
            Add("OLD_BOM", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1644);//Oto. BOM?
            pPOP.OrderIndex = 91;
            Add("OTOBOM", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1645);//Birim (A)
            pPOP.OrderIndex = 92;
            Add("ALFCODE", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1646);//Birim (S)
            pPOP.OrderIndex = 93;
            Add("SAFCODE", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1647);//ABC Kodu Tipi
            pPOP.OrderIndex = 94;
            Add("CODETYPE", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1648);//Rezerve Varchar 1
            pPOP.OrderIndex = 95;
            // The ten RESERVED* entries from RESERVEDVARCHAR1 to RESERVEDDATE10 take OrderIndex 95
            // to 104 and resource numbers 1648 to 1657, moving in step. For example, RESERVEDCHAR5
            // is 99 with resource 1652.
            Add("RESERVEDVARCHAR1", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1649);//Rezerve Varchar 2
            pPOP.OrderIndex = 96;
            Add("RESERVEDVARCHAR2", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1650);//Rezerve Double 3
            pPOP.OrderIndex = 97;
            Add("RESERVEDDOUBLE3", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1651);//Rezerve Double 4
            pPOP.OrderIndex = 98;
            Add("RESERVEDDOUBLE4", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1652);//Rezerve Char 5
            pPOP.OrderIndex = 99;
            Add("RESERVEDCHAR5", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1653);//Rezerve Char 6
            pPOP.OrderIndex = 100;
            Add("RESERVEDCHAR6", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1654);//Rezerve Bool 7
            pPOP.OrderIndex = 101;
            Add("RESERVEDBOOL7", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1655);//Rezerve Int 8

            // The blank line above sits inside RESERVEDINT8's setup but changes nothing: the
            // language resource and OrderIndex still land on the same new object before Add.
            pPOP.OrderIndex = 102;
            Add("RESERVEDINT8", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1656);//Rezerve Long 9
            pPOP.OrderIndex = 103;
            Add("RESERVEDLONG9", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1657);//Rezerve Date 10
            pPOP.OrderIndex = 104;
            Add("RESERVEDDATE10", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1658);//Seri No ile Giris?
            pPOP.OrderIndex = 105;
            // The seven serial-number entries, INPUT_SERIAL to SERIAL_START, take OrderIndex 105
            // to 111 and resource numbers 1658 to 1664.
            Add("INPUT_SERIAL", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1659);//Seri No ile Cikis?
            pPOP.OrderIndex = 106;
            Add("OUTPUT_SERIAL", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1660);//Seri No Bakiyesi
            pPOP.OrderIndex = 107;
            Add("SERIAL_BALANCE", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1661);//Seri No Miktar
            pPOP.OrderIndex = 108;
            Add("SERIAL_QUANTITY", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1662);//Seri No Input Tutari
            pPOP.OrderIndex = 109;
            Add("SERIAL_INP_OT", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1663);//Seri No Output Tutari
            pPOP.OrderIndex = 110;
            Add("SERIAL_OUT_OT", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1664);//Seri No Baslangic?
            pPOP.OrderIndex = 111;
            Add("SERIAL_START", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1665);//Fiyat Kodu
            pPOP.OrderIndex = 112;
            Add("PRICECODE", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1666);//Fiyat Sirasi
            pPOP.OrderIndex = 113;
            Add("PRICESEQ", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1667);//Firma Malı
            pPOP.OrderIndex = 114;
            Add("PLANITEM", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1668);//Parti Büyüklük
            pPOP.OrderIndex = 115;
            // LOT_SIZECUSTOMER and MIN_ORD_QUANTITYCUSTOMER are separate keys from LOT_SIZE and
            // MIN_ORD_QUANTITY at 81 and 82. The two pairs are registered as distinct entries at
            // 115 and 116.
            Add("LOT_SIZECUSTOMER", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1669);//Min Siparis Miktari
            pPOP.OrderIndex = 116;
            Add("MIN_ORD_QUANTITYCUSTOMER", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1670);//Gümrük Vergi Kodu
            pPOP.OrderIndex = 117;
            Add("CUSTOMSTARIFFCODE", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1671);//ABC KOD
            pPOP.OrderIndex = 118;
            Add("ABCCODE", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1672);//Performans Kodu
            pPOP.OrderIndex = 119;
            Add("PERFORMANCECODE", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1673);//Selller Siparis Kilitlemesi
            pPOP.OrderIndex = 120;
            // The four lock entries, SELLERORDLOCK to SALESLOCK, take OrderIndex 120 to 123. They
            // are unrelated keys to LOCK at 75.
            Add("SELLERORDLOCK", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1674);//Müşteri Siparis Kilitlemesi
            pPOP.OrderIndex = 121;
            Add("CUSTORDLOCK", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1675);//Satis Siparisleri
            pPOP.OrderIndex = 122;
            Add("LOCKSALESORDERS", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1676);//Satis
            pPOP.OrderIndex = 123;
            Add("SALESLOCK", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1677);//Uzunluk
            pPOP.OrderIndex = 124;
            Add("WIDTH", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1678);//Genislik
            pPOP.OrderIndex = 125;
            Add("LENGTH", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1679);//Yükseklik
            pPOP.OrderIndex = 126;
            Add("HEIGHT", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1680);//Siparis Miktari Uygulanmasi Zamani
            pPOP.OrderIndex = 127;
            Add("ORDLIMITAPPLIES", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1681);//Önceki Envanter Kodu
            pPOP.OrderIndex = 128;
            Add("LASTINVENTORYCODE", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1682);//Kullanici Numerik 1
            pPOP.OrderIndex = 129;
            // USER1N to USER4N use resource numbers 1682 to 1685 and OrderIndex 129 to 132.
            Add("USER1N", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1683);//Kullanici Numerik 2
            pPOP.OrderIndex = 130;
            Add("USER2N", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1684);//Kullanici Numerik 3
            pPOP.OrderIndex = 131;
            Add("USER3N", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1685);//Kullanici Numerik 4
            pPOP.OrderIndex = 132;
            Add("USER4N", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1909); //Kullanıcı Numerik 5
            pPOP.OrderIndex = 133;
            // USER5N to USER8N use resource numbers 1909 to 1912 rather than 1686 onward, which
            // USER1S to USER8S use further down. Their OrderIndex values still continue straight
            // on, 133 to 136.
            Add("USER5N", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1910);//Kullanıcı Numerik 6
            pPOP.OrderIndex = 134;
            Add("USER6N", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1911); //Kullanıcı Numerik 7
            pPOP.OrderIndex = 135;
            Add("USER7N", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1912); //Kullanıcı Numerik 8
            pPOP.OrderIndex = 136;
            Add("USER8N", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1686);//Kullanici Karakter 1
            pPOP.OrderIndex = 137;
            // USER1S to USER8S take OrderIndex 137 to 144 with resource numbers 1686 to 1693. This
            // places all eight numeric user fields ahead of all eight character ones.
            Add("USER1S", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1687);//Kullanici Karakter 2
            pPOP.OrderIndex = 138;
            Add("USER2S", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1688);//Kullanici Karakter 3
            pPOP.OrderIndex = 139;
            Add("USER3S", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1689);//Kullanici Karakter 4
            pPOP.OrderIndex = 140;
            Add("USER4S", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1690);//Kullanici Karakter 5
            pPOP.OrderIndex = 141;
            Add("USER5S", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1691);//Kullanici Karakter 6
            pPOP.OrderIndex = 142;
            Add("USER6S", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1692);//Kullanici Karakter 7
            pPOP.OrderIndex = 143;
            Add("USER7S", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1693);//Kullanici Karakter 8
            pPOP.OrderIndex = 144;
            Add("USER8S", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1895);//Envantere Devam Eden Met..
            pPOP.OrderIndex = 145;
            // QUANTITYINTRANSIT closes the production group at OrderIndex 145. Its resource number
            // is 1895, outside the 16xx range used by its neighbours.
            Add("QUANTITYINTRANSIT", pPOP);
            //= ProductionInfo

            //= TransactionRule Vallid
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 550);//Ölçü Birimlerine Göre
            pPOP.OrderIndex = 146;
            // The transaction-rule group takes OrderIndex 146 to 156. Its RESERVEDCHAR1,
            // RESERVEDBOOL1 and RESERVEDFLOAT1 are distinct keys from the numbered RESERVED*
            // entries in the production group; RESERVEDCHAR1 and RESERVEDCHAR5, for example, are
            // two separate entries.
            Add("UNIT_COST", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1526);//Seri No Kullanılmasın XX
            pPOP.OrderIndex = 147;
            Add("RESERVEDCHAR1", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1516);//Seri No Hareketlerde XX
            pPOP.OrderIndex = 148;
            Add("RESERVEDBOOL1", pPOP);            
                        
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1517);//Fiyatlar Kullanıcı Tarafından
            pPOP.OrderIndex = 149;
            // The RESERVEDFLOAT1 key has no matching RESERVEDFLOAT entry in the production group.
            // There the numbered reserved keys are VARCHAR, DOUBLE, CHAR, BOOL, INT, LONG and
            // DATE.
            Add("RESERVEDFLOAT1", pPOP);            

            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1391);//Fiyatlar Dövizli Kullanıcı Tarafından
            pPOP.OrderIndex = 150;
            // CURUNIT_COST at 150 is kept apart from UNIT_COST at 146 by three entries. Both are
            // plain entries with a language resource and an OrderIndex only.
            Add("CURUNIT_COST", pPOP);
            
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 2078);//BirimSet1
            pPOP.OrderIndex = 151;
            // BS1 and BS2 are each followed by their NUMERATOR and DENOMINATOR entries, so each
            // unit set occupies three consecutive OrderIndex values: 151 to 153 for BS1 and 154 to
            // 156 for BS2. The resource numbers run 2078, 2083, 2084 and then 2079, 2085, 2086.
            Add("BS1", pPOP);

            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 2083);//Birim seti 1 Dönüsüm 1 Katsayi 1
            pPOP.OrderIndex = 152;
            Add("BS1NUMERATOR", pPOP);

            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 2084);//Birim seti 1 Dönüsüm 1 Katsayi 2
            pPOP.OrderIndex = 153;
            Add("BS1DENOMINATOR", pPOP);

            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 2079);//BirimSet2
            pPOP.OrderIndex = 154;
            // A third unit set added in the same pattern right after BS2DENOMINATOR would take
            // OrderIndex 157 to 159. The configuration entries below would then have to move to
            // 160 to 162 to keep the run free of repeats.
            Add("BS2", pPOP);

            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 2085);//Birim seti 2 Dönüsüm 1 Katsayi 1
            pPOP.OrderIndex = 155;
            Add("BS2NUMERATOR", pPOP);

            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 2086);//Birim seti 2 Dönüsüm 1 Katsayi 2
            pPOP.OrderIndex = 156;
            Add("BS2DENOMINATOR", pPOP);
            //= TransactionRule Vallid

            //= ConfigurationVariant
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1979);//Konfigurasyon Tip Kodu
            pPOP.OrderIndex = 157;
            // The configuration entries take the last three OrderIndex values, 157 to 159. This
            // makes 159 both the highest OrderIndex and the total number of Add calls in DoInit.
            Add("CONFIGURATION", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 1982);//Konfigurasyon Kodu
            pPOP.OrderIndex = 158;
            Add("CONFCODE", pPOP);
            pPOP = new NECOPOPForDAL();
            pPOP.LanguageResource = new LanguageResource(4, 0);//Açıklama
            pPOP.OrderIndex = 159;
            // CONFDESC is the last Add call. A new entry appended after it would take OrderIndex
            // 160 to continue the run.
            Add("CONFDESC", pPOP);
            //= ConfigurationVariant
        }

    }
}
