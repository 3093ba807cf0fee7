/*
 * Exposes a single record's columns as typed read-write properties over storage held by the
 * NECODALRoot base class, since no property here has a backing field of its own. Each property
 * carries a NECODALProperty attribute that pairs a numeric slot with a column name, and its getter
 * and setter both pass that same number to a typed base accessor. Column slots lie between 0 and
 * 160, while branch and entity identifiers sit at slots 1010 and 1011. A combined EntityBranchId
 * wrapper is built on demand from this object rather than stored.
 */
using System;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.Common;
using static Dorlevel.DAL.Core.Common.TSCommonDALFields;

namespace Dorlevel.DAL.Core.Inventory
{
    /// <summary>
    /// Marked Serializable so runtime serialization accepts the type; no instance fields are
    /// declared here, so whatever a serialized instance carries comes from the NECODALRoot part.
    /// </summary>
    [Serializable]
    public class STOKANABASEDAL : NECODALRoot, IBranchEntityStdColumns
    {
		#region Fields

		/// <summary>
		/// Every property follows this pattern: the attribute's first argument is the slot, the
		/// second the column name, and the getter and setter repeat the same slot. The three
		/// numbers must change together; if the attribute said 0 but the getter passed 1, reads
		/// would return the branch-code slot while the column mapping still pointed at slot 0.
		/// </summary>
		[NECODALProperty(0, "STOK_KODU")]
		public String CODE { get { return GetFieldStringValue(0); } set { SetFieldValue(0, value); } }
		/// <summary>
		/// Int16 columns read through GetFieldSmallIntValue; the SetFieldValue overload is picked
		/// at compile time from the value's static type, so the setter needs no cast.
		/// </summary>
		[NECODALProperty(1, "STOK_SUBEKODU")]
		public Int16 INVENTORY_BRANCHCODE { get { return GetFieldSmallIntValue(1); } set { SetFieldValue(1, value); } }
		/// <summary>
		/// Slot 2 is used by no property in this class, so slots are keys rather than positions: a
		/// column's slot cannot be found by counting declarations, and a new column needs a number
		/// no other property here uses.
		/// </summary>
		[NECODALProperty(3, "URETICI_KODU")]
		public String MANUFACTURER_CODE { get { return GetFieldStringValue(3); } set { SetFieldValue(3, value); } }
		[NECODALProperty(4, "STOK_DEPOKODU")]
		public Int16 INVENTORY_DEPOTCODE { get { return GetFieldSmallIntValue(4); } set { SetFieldValue(4, value); } }
		[NECODALProperty(5, "STOK_ADI")]
		public String NAME { get { return GetFieldStringValue(5); } set { SetFieldValue(5, value); } }
		[NECODALProperty(6, "INGISIM")]
		public String INGNAME { get { return GetFieldStringValue(6); } set { SetFieldValue(6, value); } }
		[NECODALProperty(7, "GRUP_KODU")]
		public String GROUP_CODE { get { return GetFieldStringValue(7); } set { SetFieldValue(7, value); } }
		[NECODALProperty(8, "KOD_1")]
		public String CODE_1 { get { return GetFieldStringValue(8); } set { SetFieldValue(8, value); } }
		[NECODALProperty(9, "KOD_2")]
		public String CODE_2 { get { return GetFieldStringValue(9); } set { SetFieldValue(9, value); } }
		[NECODALProperty(10, "KOD_3")]
		public String CODE_3 { get { return GetFieldStringValue(10); } set { SetFieldValue(10, value); } }
		[NECODALProperty(11, "KOD_4")]
		public String CODE_4 { get { return GetFieldStringValue(11); } set { SetFieldValue(11, value); } }
		[NECODALProperty(12, "KOD_5")]
		public String CODE_5 { get { return GetFieldStringValue(12); } set { SetFieldValue(12, value); } }
		[NECODALProperty(13, "SATICI_KODU")]
		public String SUPPLIER_CODE { get { return GetFieldStringValue(13); } set { SetFieldValue(13, value); } }
		[NECODALProperty(14, "OLCU_BR1")]
		public String SCALE_BR1 { get { return GetFieldStringValue(14); } set { SetFieldValue(14, value); } }
		[NECODALProperty(15, "OLCU_BR2")]
		public String SCALE_BR2 { get { return GetFieldStringValue(15); } set { SetFieldValue(15, value); } }
		[NECODALProperty(16, "OLCU_BR3")]
		public String SCALE_BR3 { get { return GetFieldStringValue(16); } set { SetFieldValue(16, value); } }
		/// <summary>
		/// From here totals and balances are plain Double values; this class does no arithmetic
		/// among them, so BALANCE is not derived from the input and output sums here and each is
		/// read and written on its own.
		/// </summary>
		[NECODALProperty(17, "BAKIYE")]
		public Double BALANCE { get { return GetFieldDoubleValue(17); } set { SetFieldValue(17, value); } }
		[NECODALProperty(18, "TOP_GIRIS_MIK")]
		public Double SUM_INPUT_QUANTITY { get { return GetFieldDoubleValue(18); } set { SetFieldValue(18, value); } }
		[NECODALProperty(19, "TOP_GIRIS_TUT")]
		public Double SUM_INPUT_AMOUNT { get { return GetFieldDoubleValue(19); } set { SetFieldValue(19, value); } }
		[NECODALProperty(20, "TOP_CIKIS_MIK")]
		public Double SUM_OUTPUT_QUANTITY { get { return GetFieldDoubleValue(20); } set { SetFieldValue(20, value); } }
		[NECODALProperty(21, "TOP_CIKIS_TUT")]
		public Double SUM_OUTPUT_AMOUNT { get { return GetFieldDoubleValue(21); } set { SetFieldValue(21, value); } }
		[NECODALProperty(22, "GIRCIK")]
		public Double INPUTOUTPUT { get { return GetFieldDoubleValue(22); } set { SetFieldValue(22, value); } }
		[NECODALProperty(23, "GIRCIKTUT")]
		public Double INPUTOUTPUTAMOUNT { get { return GetFieldDoubleValue(23); } set { SetFieldValue(23, value); } }
		[NECODALProperty(24, "FIKTIF_MAM")]
		public String FIKTIF_MAM { get { return GetFieldStringValue(24); } set { SetFieldValue(24, value); } }
		/// <summary>
		/// Byte columns read through GetFieldByteValue and hold only 0 to 255; an int constant in
		/// that range converts implicitly, while an int variable needs an explicit cast.
		/// </summary>
		[NECODALProperty(25, "SAT_DOV_TIP")]
		public Byte SALE_EXC_TYPE { get { return GetFieldByteValue(25); } set { SetFieldValue(25, value); } }
		/// <summary>
		/// Several code-named columns, such as this one and BUYING_KDV_CODE, are typed Double; the
		/// property type follows the accessor used, not the name.
		/// </summary>
		[NECODALProperty(26, "MUH_DETAYKODU")]
		public Double ACC_DETAILCODE { get { return GetFieldDoubleValue(26); } set { SetFieldValue(26, value); } }
		[NECODALProperty(27, "KDV_ORANI")]
		public Double KDV_RATE { get { return GetFieldDoubleValue(27); } set { SetFieldValue(27, value); } }
		[NECODALProperty(28, "TUR")]
		public String FAMILY { get { return GetFieldStringValue(28); } set { SetFieldValue(28, value); } }
		[NECODALProperty(29, "MGRUP")]
		public String MGRUP { get { return GetFieldStringValue(29); } set { SetFieldValue(29, value); } }
		/// <summary>
		/// Sale prices occupy consecutive slots, so SALE_PRICEn is at 29 + n (SALE_PRICE3 at 32);
		/// BUYING_PRICEn further down follows 52 + n (BUYING_PRICE2 at 54).
		/// </summary>
		[NECODALProperty(30, "SATIS_FIAT1")]
		public Double SALE_PRICE1 { get { return GetFieldDoubleValue(30); } set { SetFieldValue(30, value); } }
		[NECODALProperty(31, "SATIS_FIAT2")]
		public Double SALE_PRICE2 { get { return GetFieldDoubleValue(31); } set { SetFieldValue(31, value); } }
		[NECODALProperty(32, "SATIS_FIAT3")]
		public Double SALE_PRICE3 { get { return GetFieldDoubleValue(32); } set { SetFieldValue(32, value); } }
		[NECODALProperty(33, "SATIS_FIAT4")]
		public Double SALE_PRICE4 { get { return GetFieldDoubleValue(33); } set { SetFieldValue(33, value); } }
		/// <summary>
		/// NUMERATOR_1 and DENOMINATOR_1, like NUMERATOR2 and DENOMINATOR2 below, are two separate
		/// Double columns; no ratio is formed in this class, so any division, and any handling of a
		/// zero denominator, belongs to the caller.
		/// </summary>
		[NECODALProperty(34, "PAY_1")]
		public Double NUMERATOR_1 { get { return GetFieldDoubleValue(34); } set { SetFieldValue(34, value); } }
		[NECODALProperty(35, "PAYDA_1")]
		public Double DENOMINATOR_1 { get { return GetFieldDoubleValue(35); } set { SetFieldValue(35, value); } }
		[NECODALProperty(36, "PAY2")]
		public Double NUMERATOR2 { get { return GetFieldDoubleValue(36); } set { SetFieldValue(36, value); } }
		[NECODALProperty(37, "PAYDA2")]
		public Double DENOMINATOR2 { get { return GetFieldDoubleValue(37); } set { SetFieldValue(37, value); } }
		[NECODALProperty(38, "MUS_TOP_SIPARIS")]
		public Double CUST_SUM_ORDER { get { return GetFieldDoubleValue(38); } set { SetFieldValue(38, value); } }
		[NECODALProperty(39, "MUS_TOP_TESLIM")]
		public Double CUST_SUM_DELIVERY { get { return GetFieldDoubleValue(39); } set { SetFieldValue(39, value); } }
		[NECODALProperty(40, "SAT_TOP_TESLIM")]
		public Double SEL_SUM_DELIVERY { get { return GetFieldDoubleValue(40); } set { SetFieldValue(40, value); } }
		[NECODALProperty(41, "SAT_TOP_SIPARIS")]
		public Double SEL_SUM_ORDER { get { return GetFieldDoubleValue(41); } set { SetFieldValue(41, value); } }
		[NECODALProperty(42, "ASGARI_STOK")]
		public Double MINIMAL_INVENTORY { get { return GetFieldDoubleValue(42); } set { SetFieldValue(42, value); } }
		[NECODALProperty(43, "AZAMI_STOK")]
		public Double MAXIMAL_INVENTORY { get { return GetFieldDoubleValue(43); } set { SetFieldValue(43, value); } }
		[NECODALProperty(44, "SON_GIR_BR_FIAT")]
		public Double LAST_IN_BR_PRICE { get { return GetFieldDoubleValue(44); } set { SetFieldValue(44, value); } }
		[NECODALProperty(45, "SON_GIR_NET_FIAT")]
		public Double LAST_IN_NET_PRICE { get { return GetFieldDoubleValue(45); } set { SetFieldValue(45, value); } }
		/// <summary>
		/// Slot 46 is skipped just as slot 2 was, so DEPOT_CODE sits at 47; it is a separate Int16
		/// column from INVENTORY_DEPOTCODE at slot 4.
		/// </summary>
		[NECODALProperty(47, "DEPO_KODU")]
		public Int16 DEPOT_CODE { get { return GetFieldSmallIntValue(47); } set { SetFieldValue(47, value); } }
		[NECODALProperty(48, "PROMOSYON_KODU")]
		public Byte PROMOTION_CODE { get { return GetFieldByteValue(48); } set { SetFieldValue(48, value); } }
		[NECODALProperty(49, "FIAT_BIRIMI")]
		public String PRICE_UNIT { get { return GetFieldStringValue(49); } set { SetFieldValue(49, value); } }
		[NECODALProperty(50, "ALIS_KDV_KODU")]
		public Double BUYING_KDV_CODE { get { return GetFieldDoubleValue(50); } set { SetFieldValue(50, value); } }
		[NECODALProperty(51, "DOV_ALIS_FIAT")]
		public Double EXC_BUYING_PRICE { get { return GetFieldDoubleValue(51); } set { SetFieldValue(51, value); } }
		[NECODALProperty(52, "DOV_SATIS_FIAT")]
		public Double EXC_SELLING_PRICE { get { return GetFieldDoubleValue(52); } set { SetFieldValue(52, value); } }
		[NECODALProperty(53, "ALIS_FIAT1")]
		public Double BUYING_PRICE1 { get { return GetFieldDoubleValue(53); } set { SetFieldValue(53, value); } }
		[NECODALProperty(54, "ALIS_FIAT2")]
		public Double BUYING_PRICE2 { get { return GetFieldDoubleValue(54); } set { SetFieldValue(54, value); } }
		[NECODALProperty(55, "ALIS_FIAT3")]
		public Double BUYING_PRICE3 { get { return GetFieldDoubleValue(55); } set { SetFieldValue(55, value); } }
		[NECODALProperty(56, "ALIS_FIAT4")]
		public Double BUYING_PRICE4 { get { return GetFieldDoubleValue(56); } set { SetFieldValue(56, value); } }
		[NECODALProperty(57, "MALIYET_TUT")]
		public Double COST_AMOUNT { get { return GetFieldDoubleValue(57); } set { SetFieldValue(57, value); } }
		/// <summary>
		/// Flag-like columns such as ISPRODUCT and ISCOMPONENT are typed String, so this class does
		/// no conversion to bool and callers compare the raw text.
		/// </summary>
		[NECODALProperty(58, "MAMULMU")]
		public String ISPRODUCT { get { return GetFieldStringValue(58); } set { SetFieldValue(58, value); } }
		[NECODALProperty(59, "BILESENMI")]
		public String ISCOMPONENT { get { return GetFieldStringValue(59); } set { SetFieldValue(59, value); } }
		[NECODALProperty(60, "FORMUL_TOPLAMI")]
		public Double FORMULA_SUM { get { return GetFieldDoubleValue(60); } set { SetFieldValue(60, value); } }
		[NECODALProperty(61, "TEMIN_SURESI")]
		public Double ENSURING_DURATION { get { return GetFieldDoubleValue(61); } set { SetFieldValue(61, value); } }
		[NECODALProperty(62, "KUL_MIK")]
		public Double USAGE_QUANTITY { get { return GetFieldDoubleValue(62); } set { SetFieldValue(62, value); } }
		[NECODALProperty(63, "RISK_SURESI")]
		public Int16 RISK_DURATION { get { return GetFieldSmallIntValue(63); } set { SetFieldValue(63, value); } }
		[NECODALProperty(64, "ZAMAN_BIRIMI")]
		public String TIME_UNIT { get { return GetFieldStringValue(64); } set { SetFieldValue(64, value); } }
		[NECODALProperty(65, "DOV_MAL_FIAT")]
		public Double EXC_COST_PRICE { get { return GetFieldDoubleValue(65); } set { SetFieldValue(65, value); } }
		[NECODALProperty(66, "BIRIM_AGIRLIK")]
		public Double UNIT_GRAVITY { get { return GetFieldDoubleValue(66); } set { SetFieldValue(66, value); } }
		[NECODALProperty(67, "NAKLIYET_TUT")]
		public Double TRANSPORT_AMOUNT { get { return GetFieldDoubleValue(67); } set { SetFieldValue(67, value); } }
		[NECODALProperty(68, "ALIS_DOV_TIP")]
		public Byte BUYING_EXC_TYPE { get { return GetFieldByteValue(68); } set { SetFieldValue(68, value); } }
		/// <summary>
		/// PRODUCT_SCALE_UNT is an Int32 read through GetFieldIntegerValue, whereas SCALE_BR1 to
		/// SCALE_BR3 at slots 14 to 16 are strings, so moving a value between them needs an
		/// explicit conversion.
		/// </summary>
		[NECODALProperty(69, "URET_OLCU_BR")]
		public Int32 PRODUCT_SCALE_UNT { get { return GetFieldIntegerValue(69); } set { SetFieldValue(69, value); } }
		[NECODALProperty(70, "UPDATE_KODU")]
		public String UPDATE_CODE { get { return GetFieldStringValue(70); } set { SetFieldValue(70, value); } }
		[NECODALProperty(71, "MAX_ISKONTO")]
		public Double MAX_DISCOUNT { get { return GetFieldDoubleValue(71); } set { SetFieldValue(71, value); } }
		[NECODALProperty(72, "ECZACI_KARI")]
		public Double PHARMACY_PROFIT { get { return GetFieldDoubleValue(72); } set { SetFieldValue(72, value); } }
		[NECODALProperty(73, "MIKTAR")]
		public Double QUANTITY { get { return GetFieldDoubleValue(73); } set { SetFieldValue(73, value); } }
		[NECODALProperty(74, "MAL_FAZLASI")]
		public Double GIFT_ITEM { get { return GetFieldDoubleValue(74); } set { SetFieldValue(74, value); } }
		[NECODALProperty(75, "KDV_TENZIL_ORAN")]
		public Double VAT_DEDUCTION_RATE { get { return GetFieldDoubleValue(75); } set { SetFieldValue(75, value); } }
		[NECODALProperty(76, "KILIT")]
		public String LOCK { get { return GetFieldStringValue(76); } set { SetFieldValue(76, value); } }
		[NECODALProperty(77, "ONCEKI_KOD")]
		public String PREVIOUS_CODE { get { return GetFieldStringValue(77); } set { SetFieldValue(77, value); } }
		[NECODALProperty(78, "SONRAKI_KOD")]
		public String NEXT_CODE { get { return GetFieldStringValue(78); } set { SetFieldValue(78, value); } }
		/// <summary>
		/// The three barcodes are independent String columns at consecutive slots 79 to 81; nothing
		/// here checks them for duplicates or format.
		/// </summary>
		[NECODALProperty(79, "BARKOD1")]
		public String BARCODE1 { get { return GetFieldStringValue(79); } set { SetFieldValue(79, value); } }
		[NECODALProperty(80, "BARKOD2")]
		public String BARCODE2 { get { return GetFieldStringValue(80); } set { SetFieldValue(80, value); } }
		[NECODALProperty(81, "BARKOD3")]
		public String BARCODE3 { get { return GetFieldStringValue(81); } set { SetFieldValue(81, value); } }
		[NECODALProperty(82, "LOT_SIZE")]
		public Double LOT_SIZE { get { return GetFieldDoubleValue(82); } set { SetFieldValue(82, value); } }
		[NECODALProperty(83, "MIN_SIP_MIKTAR")]
		public Double MIN_ORD_QUANTITY { get { return GetFieldDoubleValue(83); } set { SetFieldValue(83, value); } }
		[NECODALProperty(84, "SABIT_SIP_ARALIK")]
		public Int16 FIXED_ORD_INTERVAL { get { return GetFieldSmallIntValue(84); } set { SetFieldValue(84, value); } }
		[NECODALProperty(85, "SIP_POLITIKASI")]
		public String ORDER_POLICY { get { return GetFieldStringValue(85); } set { SetFieldValue(85, value); } }
		[NECODALProperty(86, "BILESEN_OP_KODU")]
		public Byte COMPONENT_OPTION_CODE { get { return GetFieldByteValue(86); } set { SetFieldValue(86, value); } }
		[NECODALProperty(87, "SIP_VER_MAL")]
		public Double ORD_VER_COST { get { return GetFieldDoubleValue(87); } set { SetFieldValue(87, value); } }
		[NECODALProperty(88, "ELDE_BUL_MAL")]
		public Double ELDE_BUL_COST { get { return GetFieldDoubleValue(88); } set { SetFieldValue(88, value); } }
		[NECODALProperty(89, "YIL_TAH_KUL_MIK")]
		public Double YEAR_TAH_USAGE_QUANTITY { get { return GetFieldDoubleValue(89); } set { SetFieldValue(89, value); } }
		[NECODALProperty(90, "EKON_SIP_MIKTAR")]
		public Double EKON_ORD_QUANTITY { get { return GetFieldDoubleValue(90); } set { SetFieldValue(90, value); } }
		[NECODALProperty(91, "ESKI_RECETE")]
		public String OLD_BOM { get { return GetFieldStringValue(91); } set { SetFieldValue(91, value); } }
		[NECODALProperty(92, "OTOREC")]
		public String OTOBOM { get { return GetFieldStringValue(92); } set { SetFieldValue(92, value); } }
		[NECODALProperty(93, "ALFKOD")]
		public String ALFCODE { get { return GetFieldStringValue(93); } set { SetFieldValue(93, value); } }
		[NECODALProperty(94, "SAFKOD")]
		public String SAFCODE { get { return GetFieldStringValue(94); } set { SetFieldValue(94, value); } }
		[NECODALProperty(95, "KODTURU")]
		public String CODETYPE { get { return GetFieldStringValue(95); } set { SetFieldValue(95, value); } }
		/// <summary>
		/// This reserved block spans slots 96 to 105 and uses every accessor type found in the
		/// class: String, Double, Byte, Int16, Int32 and DateTime. A property's declared type must
		/// match its getter, because an Int32 property reading through GetFieldSmallIntValue would
		/// still compile through implicit widening and hide the mismatch.
		/// </summary>
		[NECODALProperty(96, "S_YEDEK1")]
		public String RESERVEDVARCHAR1 { get { return GetFieldStringValue(96); } set { SetFieldValue(96, value); } }
		[NECODALProperty(97, "S_YEDEK2")]
		public String RESERVEDVARCHAR2 { get { return GetFieldStringValue(97); } set { SetFieldValue(97, value); } }
		[NECODALProperty(98, "F_YEDEK3")]
		public Double RESERVEDDOUBLE3 { get { return GetFieldDoubleValue(98); } set { SetFieldValue(98, value); } }
		[NECODALProperty(99, "F_YEDEK4")]
		public Double RESERVEDDOUBLE4 { get { return GetFieldDoubleValue(99); } set { SetFieldValue(99, value); } }
		[NECODALProperty(100, "C_YEDEK5")]
		public String RESERVEDCHAR5 { get { return GetFieldStringValue(100); } set { SetFieldValue(100, value); } }
		[NECODALProperty(101, "C_YEDEK6")]
		public String RESERVEDCHAR6 { get { return GetFieldStringValue(101); } set { SetFieldValue(101, value); } }
		[NECODALProperty(102, "B_YEDEK7")]
		public Byte RESERVEDBOOL7 { get { return GetFieldByteValue(102); } set { SetFieldValue(102, value); } }
		[NECODALProperty(103, "I_YEDEK8")]
		public Int16 RESERVEDINT8 { get { return GetFieldSmallIntValue(103); } set { SetFieldValue(103, value); } }
		[NECODALProperty(104, "L_YEDEK9")]
		public Int32 RESERVEDLONG9 { get { return GetFieldIntegerValue(104); } set { SetFieldValue(104, value); } }
		/// <summary>
		/// DateTime is a value type, so this getter can never return null; how an empty date column
		/// is represented is decided by GetFieldDateValue, not here.
		/// </summary>
		[NECODALProperty(105, "D_YEDEK10")]
		public DateTime RESERVEDDATE10 { get { return GetFieldDateValue(105); } set { SetFieldValue(105, value); } }
		[NECODALProperty(106, "GIRIS_SERI")]
		public String INPUT_SERIAL { get { return GetFieldStringValue(106); } set { SetFieldValue(106, value); } }
		[NECODALProperty(107, "CIKIS_SERI")]
		public String OUTPUT_SERIAL { get { return GetFieldStringValue(107); } set { SetFieldValue(107, value); } }
		[NECODALProperty(108, "SERI_BAK")]
		public String SERIAL_BALANCE { get { return GetFieldStringValue(108); } set { SetFieldValue(108, value); } }
		[NECODALProperty(109, "SERI_MIK")]
		public String SERIAL_QUANTITY { get { return GetFieldStringValue(109); } set { SetFieldValue(109, value); } }
		[NECODALProperty(110, "SERI_GIR_OT")]
		public String SERIAL_INP_OT { get { return GetFieldStringValue(110); } set { SetFieldValue(110, value); } }
		[NECODALProperty(111, "SERI_CIK_OT")]
		public String SERIAL_OUT_OT { get { return GetFieldStringValue(111); } set { SetFieldValue(111, value); } }
		[NECODALProperty(112, "SERI_BASLANGIC")]
		public String SERIAL_START { get { return GetFieldStringValue(112); } set { SetFieldValue(112, value); } }
		[NECODALProperty(113, "FIYATKODU")]
		public String PRICECODE { get { return GetFieldStringValue(113); } set { SetFieldValue(113, value); } }
		/// <summary>
		/// PRICESEQ is an Int32 while its companion PRICECODE is a String; they are separate slots
		/// and nothing here keeps them consistent.
		/// </summary>
		[NECODALProperty(114, "FIYATSIRASI")]
		public Int32 PRICESEQ { get { return GetFieldIntegerValue(114); } set { SetFieldValue(114, value); } }
		[NECODALProperty(115, "PLANLANACAK")]
		public String PLANITEM { get { return GetFieldStringValue(115); } set { SetFieldValue(115, value); } }
		[NECODALProperty(116, "LOT_SIZECUSTOMER")]
		public Double LOT_SIZECUSTOMER { get { return GetFieldDoubleValue(116); } set { SetFieldValue(116, value); } }
		[NECODALProperty(117, "MIN_SIP_MIKTARCUSTOMER")]
		public Double MIN_ORD_QUANTITYCUSTOMER { get { return GetFieldDoubleValue(117); } set { SetFieldValue(117, value); } }
		[NECODALProperty(118, "GUMRUKTARIFEKODU")]
		public String CUSTOMSTARIFFCODE { get { return GetFieldStringValue(118); } set { SetFieldValue(118, value); } }
		[NECODALProperty(119, "ABCKODU")]
		public String ABCCODE { get { return GetFieldStringValue(119); } set { SetFieldValue(119, value); } }
		[NECODALProperty(120, "PERFORMANSKODU")]
		public String PERFORMANCECODE { get { return GetFieldStringValue(120); } set { SetFieldValue(120, value); } }
		[NECODALProperty(121, "SATICISIPKILIT")]
		public String SELLERORDLOCK { get { return GetFieldStringValue(121); } set { SetFieldValue(121, value); } }
		[NECODALProperty(122, "MUSTERISIPKILIT")]
		public String CUSTORDLOCK { get { return GetFieldStringValue(122); } set { SetFieldValue(122, value); } }
		[NECODALProperty(123, "SATINALMAKILIT")]
		public String LOCKSALESORDERS { get { return GetFieldStringValue(123); } set { SetFieldValue(123, value); } }
		[NECODALProperty(124, "SATISKILIT")]
		public String SALESLOCK { get { return GetFieldStringValue(124); } set { SetFieldValue(124, value); } }
		/// <summary>
		/// WIDTH, LENGTH and HEIGHT are independent Double columns; nothing in this class computes
		/// an area or volume from them.
		/// </summary>
		[NECODALProperty(125, "EN")]
		public Double WIDTH { get { return GetFieldDoubleValue(125); } set { SetFieldValue(125, value); } }
		[NECODALProperty(126, "BOY")]
		public Double LENGTH { get { return GetFieldDoubleValue(126); } set { SetFieldValue(126, value); } }
		[NECODALProperty(127, "GENISLIK")]
		public Double HEIGHT { get { return GetFieldDoubleValue(127); } set { SetFieldValue(127, value); } }
		[NECODALProperty(128, "SIPLIMITVAR")]
		public String ORDLIMITAPPLIES { get { return GetFieldStringValue(128); } set { SetFieldValue(128, value); } }
		[NECODALProperty(129, "SONSTOKKODU")]
		public String LASTINVENTORYCODE { get { return GetFieldStringValue(129); } set { SetFieldValue(129, value); } }
		/// <summary>
		/// User numeric columns run USER1N to USER8N at slots 130 to 137 and the string set USER1S
		/// to USER8S follows at 138 to 145, so the slot is 129 + n for the numeric ones (USER3N at
		/// 132) and 137 + n for the string ones (USER3S at 140).
		/// </summary>
		[NECODALProperty(130, "KULL1N")]
		public Double USER1N { get { return GetFieldDoubleValue(130); } set { SetFieldValue(130, value); } }
		[NECODALProperty(131, "KULL2N")]
		public Double USER2N { get { return GetFieldDoubleValue(131); } set { SetFieldValue(131, value); } }
		[NECODALProperty(132, "KULL3N")]
		public Double USER3N { get { return GetFieldDoubleValue(132); } set { SetFieldValue(132, value); } }
		[NECODALProperty(133, "KULL4N")]
		public Double USER4N { get { return GetFieldDoubleValue(133); } set { SetFieldValue(133, value); } }
		[NECODALProperty(134, "KULL5N")]
		public Double USER5N { get { return GetFieldDoubleValue(134); } set { SetFieldValue(134, value); } }
		[NECODALProperty(135, "KULL6N")]
		public Double USER6N { get { return GetFieldDoubleValue(135); } set { SetFieldValue(135, value); } }
		[NECODALProperty(136, "KULL7N")]
		public Double USER7N { get { return GetFieldDoubleValue(136); } set { SetFieldValue(136, value); } }
		[NECODALProperty(137, "KULL8N")]
		public Double USER8N { get { return GetFieldDoubleValue(137); } set { SetFieldValue(137, value); } }
		[NECODALProperty(138, "KULL1S")]
		public String USER1S { get { return GetFieldStringValue(138); } set { SetFieldValue(138, value); } }
		[NECODALProperty(139, "KULL2S")]
		public String USER2S { get { return GetFieldStringValue(139); } set { SetFieldValue(139, value); } }
		[NECODALProperty(140, "KULL3S")]
		public String USER3S { get { return GetFieldStringValue(140); } set { SetFieldValue(140, value); } }
		[NECODALProperty(141, "KULL4S")]
		public String USER4S { get { return GetFieldStringValue(141); } set { SetFieldValue(141, value); } }
		[NECODALProperty(142, "KULL5S")]
		public String USER5S { get { return GetFieldStringValue(142); } set { SetFieldValue(142, value); } }
		[NECODALProperty(143, "KULL6S")]
		public String USER6S { get { return GetFieldStringValue(143); } set { SetFieldValue(143, value); } }
		[NECODALProperty(144, "KULL7S")]
		public String USER7S { get { return GetFieldStringValue(144); } set { SetFieldValue(144, value); } }
		[NECODALProperty(145, "KULL8S")]
		public String USER8S { get { return GetFieldStringValue(145); } set { SetFieldValue(145, value); } }
		[NECODALProperty(146, "YOLMIK")]
		public Double QUANTITYINTRANSIT { get { return GetFieldDoubleValue(146); } set { SetFieldValue(146, value); } }
		[NECODALProperty(147, "BIRIM_MALIYET")]
		public Double UNIT_COST { get { return GetFieldDoubleValue(147); } set { SetFieldValue(147, value); } }
		/// <summary>
		/// This second reserved group at 148 to 150 is separate from the block at 96 to 105;
		/// RESERVEDCHAR1 and RESERVEDCHAR5 share a naming style but map to unrelated slots.
		/// </summary>
		[NECODALProperty(148, "C_YEDEK1")]
		public String RESERVEDCHAR1 { get { return GetFieldStringValue(148); } set { SetFieldValue(148, value); } }
		[NECODALProperty(149, "B_YEDEK1")]
		public Byte RESERVEDBOOL1 { get { return GetFieldByteValue(149); } set { SetFieldValue(149, value); } }
		[NECODALProperty(150, "F_YEDEK1")]
		public Double RESERVEDFLOAT1 { get { return GetFieldDoubleValue(150); } set { SetFieldValue(150, value); } }
		[NECODALProperty(151, "CURBIRIM_MALIYET")]
		public Double CURUNIT_COST { get { return GetFieldDoubleValue(151); } set { SetFieldValue(151, value); } }
		/// <summary>
		/// BS1 and BS2 each come as a String followed by a numerator and a denominator Double in
		/// consecutive slots (152 to 154, then 155 to 157); as with the other pairs, no ratio is
		/// computed here.
		/// </summary>
		[NECODALProperty(152, "BS1")]
		public String BS1 { get { return GetFieldStringValue(152); } set { SetFieldValue(152, value); } }
		[NECODALProperty(153, "BS1PAY")]
		public Double BS1NUMERATOR { get { return GetFieldDoubleValue(153); } set { SetFieldValue(153, value); } }
		[NECODALProperty(154, "BS1PAYDA")]
		public Double BS1DENOMINATOR { get { return GetFieldDoubleValue(154); } set { SetFieldValue(154, value); } }
		[NECODALProperty(155, "BS2")]
		public String BS2 { get { return GetFieldStringValue(155); } set { SetFieldValue(155, value); } }
		[NECODALProperty(156, "BS2PAY")]
		public Double BS2NUMERATOR { get { return GetFieldDoubleValue(156); } set { SetFieldValue(156, value); } }
		[NECODALProperty(157, "BS2PAYDA")]
		public Double BS2DENOMINATOR { get { return GetFieldDoubleValue(157); } set { SetFieldValue(157, value); } }
		[NECODALProperty(158, "YAPILANDIR")]
		public String CONFIGURATION { get { return GetFieldStringValue(158); } set { SetFieldValue(158, value); } }
		[NECODALProperty(159, "YAPKOD")]
		public String CONFCODE { get { return GetFieldStringValue(159); } set { SetFieldValue(159, value); } }
		/// <summary>
		/// CONFDESC is an Int32 and holds the highest column slot, 160; the standard columns below
		/// start at 1010, so column numbers can grow without reaching them.
		/// </summary>
		[NECODALProperty(160, "YAPACIK")]
		public Int32 CONFDESC { get { return GetFieldIntegerValue(160); } set { SetFieldValue(160, value); } }
		#endregion
		
		#region Stadart Columns
		/// <summary>
		/// EntityId uses slot 1011 and carries EntityAttribute instead of NECODALProperty, so no
		/// column name is attached to it in this class; keeping these slots apart from the 0 to 160
		/// range stops a new column number from colliding with them.
		/// </summary>
		[EntityAttribute]
		public int EntityId { get { return GetFieldIntegerValue(1011); } set { SetFieldValue(1011, value); } }
		/// <summary>
		/// BranchId reads slot 1010, one below EntityId although declared after it; both are plain
		/// int values through GetFieldIntegerValue.
		/// </summary>
		[BranchAttribute]
		public int BranchId { get { return GetFieldIntegerValue(1010); } set { SetFieldValue(1010, value); } }
		/// <summary>
		/// The getter allocates a new EntityBranchId around this object on every read, so two reads
		/// yield distinct instances and reference equality between them is false. The setter keeps
		/// nothing itself: it calls its own getter to obtain a fresh wrapper and hands the incoming
		/// value to that wrapper's Assign, so the effect of setting depends entirely on Assign,
		/// including what happens when value is null.
		/// </summary>
		[EntityBranchIdExpression]
		public Dorlevel.DAL.Core.Common.EntityBranchId EntityBranchId { get { return new EntityBranchId(this); } set { EntityBranchId.Assign(value); }}
		#endregion

	}
}
