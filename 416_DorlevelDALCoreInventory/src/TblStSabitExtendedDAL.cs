/*
 * Maps one row of the TBLSTSABIT table onto typed properties, each tied by an integer index to one
 * column through NECODALProperty. Every getter and setter passes that index to the base class's
 * typed GetField...Value methods or to SetFieldValue, so no property keeps its own storage and
 * each read returns whatever NECODALRoot holds for that index. Updated is a derived view over the
 * UPDATE_KODU slot: it converts that char to YesNo on each read and converts back on each write.
 * BranchId and EntityId sit at indices 1010 and 1011, outside the column range, and EntityBranchId
 * wraps the whole object to expose them together.
 */
using System;
using Dorlevel.Database.DAL;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.Common;
using static Dorlevel.DAL.Core.Common.TSCommonDALFields;
using Dorlevel.DAL.Common;
using Dorlevel.Packages;

namespace Dorlevel.DAL.Core.Inventory
{
    /// <summary>
    /// Serializable marks the type for runtime serialization. The class declares no fields of its
    /// own, so serialized state is whatever NECODALRoot carries. The three
    /// DontForceSystemFieldValue attributes name exactly the three interfaces IBranchStdColumn,
    /// IBranchEntityStdColumns and IEntityStdColumn that the class also implements. In NECODALClass
    /// the table name appears twice, and the int array holds 0, the index KODU uses below.
    /// </summary>
    [Serializable]
    [DontForceSystemFieldValue(typeof(IBranchStdColumn))]
    [DontForceSystemFieldValue(typeof(IBranchEntityStdColumns))]
    [NECODALClass((PackageType)1, 0, "TBLSTSABIT", "TBLSTSABIT", new int[] { 0 })]
    [DontForceSystemFieldValue(typeof(IEntityStdColumn))]
    public class TblStSabitExtendedDAL : NECODALRoot, IBranchEntityStdColumns, IBranchStdColumn, IEntityStdColumn, IDALSystemFields
    {
        // PROPERTIES
        [NECODALProperty(0, "STOK_KODU")]
        public string KODU
        {
            // The attribute and both accessors all use index 0. The accessors must keep the number
            // the attribute declares, because the base finds the slot only by that integer; a
            // mismatch would read one column while the attribute names another.
            get { return GetFieldStringValue(0); }
            set { SetFieldValue(0, value); }
        }

        // After index 0, the next index used in this class is 3. Two properties sharing an index
        // would read and write the same slot, so an added property needs an index not already
        // claimed here.
        [NECODALProperty(3, "URETICI_KODU")]
        public string ManufacturerCode
        {
            get { return GetFieldStringValue(3); }
            set { SetFieldValue(3, value); }
        }

        [NECODALProperty(4, "STOK_ADI")]
        public string ADI
        {
            get { return GetFieldStringValue(4); }
            set { SetFieldValue(4, value); }
        }

        [NECODALProperty(5, "GRUP_KODU")]
        public string GroupCode
        {
            get { return GetFieldStringValue(5); }
            set { SetFieldValue(5, value); }
        }

        [NECODALProperty(6, "KOD_1")]
        public string Code1
        {
            get { return GetFieldStringValue(6); }
            set { SetFieldValue(6, value); }
        }

        [NECODALProperty(7, "KOD_2")]
        public string Code2
        {
            get { return GetFieldStringValue(7); }
            set { SetFieldValue(7, value); }
        }

        [NECODALProperty(8, "KOD_3")]
        public string Code3
        {
            get { return GetFieldStringValue(8); }
            set { SetFieldValue(8, value); }
        }

        [NECODALProperty(9, "KOD_4")]
        public string Code4
        {
            get { return GetFieldStringValue(9); }
            set { SetFieldValue(9, value); }
        }

        [NECODALProperty(10, "KOD_5")]
        public string Code5
        {
            get { return GetFieldStringValue(10); }
            set { SetFieldValue(10, value); }
        }

        [NECODALProperty(11, "SATICI_KODU")]
        public string SellerCode
        {
            get { return GetFieldStringValue(11); }
            set { SetFieldValue(11, value); }
        }

        // OLCU_BR1, OLCU_BR2 and OLCU_BR3 at 12, 13 and 16 are strings. The numeric PAY and PAYDA
        // columns are interleaved between them, so the indices here are not grouped by type.
        [NECODALProperty(12, "OLCU_BR1")]
        public string ScaleUnit1
        {
            get { return GetFieldStringValue(12); }
            set { SetFieldValue(12, value); }
        }

        [NECODALProperty(13, "OLCU_BR2")]
        public string ScaleUnit2
        {
            get { return GetFieldStringValue(13); }
            set { SetFieldValue(13, value); }
        }

        // PAY_1 and PAYDA_1, like PAY2 and PAYDA2 at 17 and 18, are stored as independent doubles.
        // Nothing in this class combines or checks a pair, so a zero in either slot is passed
        // through unchanged and any quotient is worked out by the caller.
        [NECODALProperty(14, "PAY_1")]
        public double Numerator1
        {
            get { return GetFieldDoubleValue(14); }
            set { SetFieldValue(14, value); }
        }

        [NECODALProperty(15, "PAYDA_1")]
        public double Denimator1
        {
            get { return GetFieldDoubleValue(15); }
            set { SetFieldValue(15, value); }
        }

        [NECODALProperty(16, "OLCU_BR3")]
        public string ScaleUnit3
        {
            get { return GetFieldStringValue(16); }
            set { SetFieldValue(16, value); }
        }

        [NECODALProperty(17, "PAY2")]
        public double Numerator2
        {
            get { return GetFieldDoubleValue(17); }
            set { SetFieldValue(17, value); }
        }

        [NECODALProperty(18, "PAYDA2")]
        public double Denimator2
        {
            get { return GetFieldDoubleValue(18); }
            set { SetFieldValue(18, value); }
        }

        // FIAT_BIRIMI is held as a single char: the getter uses GetFieldCharValue and the setter
        // passes a char. Only one character can go into this slot through this property.
        [NECODALProperty(19, "FIAT_BIRIMI")]
        public char PriceUnit
        {
            get { return GetFieldCharValue(19); }
            set { SetFieldValue(19, value); }
        }

        // AZAMI_STOK and ASGARI_STOK are separate doubles with no ordering enforced here. Setting
        // the index 21 value above the index 20 value is accepted without complaint.
        [NECODALProperty(20, "AZAMI_STOK")]
        public double MaximalInventory
        {
            get { return GetFieldDoubleValue(20); }
            set { SetFieldValue(20, value); }
        }

        [NECODALProperty(21, "ASGARI_STOK")]
        public double ManimalInventory
        {
            get { return GetFieldDoubleValue(21); }
            set { SetFieldValue(21, value); }
        }

        [NECODALProperty(22, "TEMIN_SURESI")]
        public double EnsuringDuration
        {
            get { return GetFieldDoubleValue(22); }
            set { SetFieldValue(22, value); }
        }

        [NECODALProperty(23, "KUL_MIK")]
        public double UsageQuantity
        {
            get { return GetFieldDoubleValue(23); }
            set { SetFieldValue(23, value); }
        }

        // RISK_SURESI is read as a short through GetFieldSmallIntValue, while TEMIN_SURESI at 22
        // is a double. A caller assigning from an int must cast, and values outside -32768 to
        // 32767 cannot be represented.
        [NECODALProperty(24, "RISK_SURESI")]
        public short RiskDuration
        {
            get { return GetFieldSmallIntValue(24); }
            set { SetFieldValue(24, value); }
        }

        [NECODALProperty(25, "ZAMAN_BIRIMI")]
        public string TimeUnit
        {
            get { return GetFieldStringValue(25); }
            set { SetFieldValue(25, value); }
        }

        // SATIS_FIAT1 to SATIS_FIAT4 occupy consecutive indices 26 to 29 as four unrelated
        // doubles. Selecting one by number means choosing the property, since no indexed accessor
        // over them exists here.
        [NECODALProperty(26, "SATIS_FIAT1")]
        public double Price1
        {
            get { return GetFieldDoubleValue(26); }
            set { SetFieldValue(26, value); }
        }

        [NECODALProperty(27, "SATIS_FIAT2")]
        public double Price2
        {
            get { return GetFieldDoubleValue(27); }
            set { SetFieldValue(27, value); }
        }

        [NECODALProperty(28, "SATIS_FIAT3")]
        public double Price3
        {
            get { return GetFieldDoubleValue(28); }
            set { SetFieldValue(28, value); }
        }

        [NECODALProperty(29, "SATIS_FIAT4")]
        public double Price4
        {
            get { return GetFieldDoubleValue(29); }
            set { SetFieldValue(29, value); }
        }

        // SAT_DOV_TIP is a byte, so it holds 0 to 255. An int literal above that range will not
        // compile without a cast, and an unchecked cast wraps; for example, (byte)256 yields 0.
        [NECODALProperty(30, "SAT_DOV_TIP")]
        public byte SaleFXType
        {
            get { return GetFieldByteValue(30); }
            set { SetFieldValue(30, value); }
        }

        [NECODALProperty(31, "DOV_ALIS_FIAT")]
        public double FXBuyingPrice
        {
            get { return GetFieldDoubleValue(31); }
            set { SetFieldValue(31, value); }
        }

        [NECODALProperty(32, "DOV_MAL_FIAT")]
        public double FXCostPrice
        {
            get { return GetFieldDoubleValue(32); }
            set { SetFieldValue(32, value); }
        }

        [NECODALProperty(33, "DOV_SATIS_FIAT")]
        public double FXSalesPrice
        {
            get { return GetFieldDoubleValue(33); }
            set { SetFieldValue(33, value); }
        }

        // MUH_DETAYKODU is a short, read with GetFieldSmallIntValue and written as a short through
        // SetFieldValue.
        [NECODALProperty(34, "MUH_DETAYKODU")]
        public short AccountDetailCode
        {
            get { return GetFieldSmallIntValue(34); }
            set { SetFieldValue(34, value); }
        }

        [NECODALProperty(35, "BIRIM_AGIRLIK")]
        public double UnitGravity
        {
            get { return GetFieldDoubleValue(35); }
            set { SetFieldValue(35, value); }
        }

        [NECODALProperty(36, "NAKLIYET_TUT")]
        public double TransportAmount
        {
            get { return GetFieldDoubleValue(36); }
            set { SetFieldValue(36, value); }
        }

        // KDV_ORANI is stored as a plain double. No scaling or range check happens in this class;
        // the number set is the number read back.
        [NECODALProperty(37, "KDV_ORANI")]
        public double VATRate
        {
            get { return GetFieldDoubleValue(37); }
            set { SetFieldValue(37, value); }
        }

        [NECODALProperty(38, "ALIS_DOV_TIP")]
        public byte BuyingFXType
        {
            get { return GetFieldByteValue(38); }
            set { SetFieldValue(38, value); }
        }

        // DEPO_KODU is a short, unlike the string code columns earlier, so callers pass a number
        // rather than text.
        [NECODALProperty(39, "DEPO_KODU")]
        public short DepotCode
        {
            get { return GetFieldSmallIntValue(39); }
            set { SetFieldValue(39, value); }
        }

        [NECODALProperty(40, "DOV_TUR")]
        public byte FXAmount
        {
            get { return GetFieldByteValue(40); }
            set { SetFieldValue(40, value); }
        }

        [NECODALProperty(41, "URET_OLCU_BR")]
        public byte ProductScaleUnit
        {
            get { return GetFieldByteValue(41); }
            set { SetFieldValue(41, value); }
        }

        // BILESENMI and MAMULMU, like the other char columns, are not checked against any allowed
        // set of characters here. Whatever char is assigned goes straight to SetFieldValue.
        [NECODALProperty(42, "BILESENMI")]
        public char IsComponent
        {
            get { return GetFieldCharValue(42); }
            set { SetFieldValue(42, value); }
        }

        [NECODALProperty(43, "MAMULMU")]
        public char IsProduct
        {
            get { return GetFieldCharValue(43); }
            set { SetFieldValue(43, value); }
        }

        [NECODALProperty(44, "FORMUL_TOPLAMI")]
        public double FormulaSum
        {
            get { return GetFieldDoubleValue(44); }
            set { SetFieldValue(44, value); }
        }

        // UPDATE_KODU is the raw char behind the Updated expression at 127. Both properties write
        // the same slot, so a change through either one shows up at once through the other.
        [NECODALProperty(45, "UPDATE_KODU")]
        public char InternalUpdated
        {
            get { return GetFieldCharValue(45); }
            set { SetFieldValue(45, value); }
        }

        [NECODALProperty(46, "MAX_ISKONTO")]
        public double MaxDiscount
        {
            get { return GetFieldDoubleValue(46); }
            set { SetFieldValue(46, value); }
        }

        [NECODALProperty(47, "ECZACI_KARI")]
        public double PharmacyProfit
        {
            get { return GetFieldDoubleValue(47); }
            set { SetFieldValue(47, value); }
        }

        [NECODALProperty(48, "MIKTAR")]
        public double Quantity
        {
            get { return GetFieldDoubleValue(48); }
            set { SetFieldValue(48, value); }
        }

        [NECODALProperty(49, "MAL_FAZLASI")]
        public double Overage
        {
            get { return GetFieldDoubleValue(49); }
            set { SetFieldValue(49, value); }
        }

        [NECODALProperty(50, "KDV_TENZIL_ORAN")]
        public double VATDeductionRate
        {
            get { return GetFieldDoubleValue(50); }
            set { SetFieldValue(50, value); }
        }

        [NECODALProperty(51, "KILIT")]
        public char Lock
        {
            get { return GetFieldCharValue(51); }
            set { SetFieldValue(51, value); }
        }

        [NECODALProperty(52, "ONCEKI_KOD")]
        public string PreviousCode
        {
            get { return GetFieldStringValue(52); }
            set { SetFieldValue(52, value); }
        }

        [NECODALProperty(53, "SONRAKI_KOD")]
        public string NextCode
        {
            get { return GetFieldStringValue(53); }
            set { SetFieldValue(53, value); }
        }

        // BARKOD1 to BARKOD3 are three separate string slots at 54 to 56. This class does no
        // lookup or uniqueness check across them.
        [NECODALProperty(54, "BARKOD1")]
        public string Barcode1
        {
            get { return GetFieldStringValue(54); }
            set { SetFieldValue(54, value); }
        }

        [NECODALProperty(55, "BARKOD2")]
        public string Barcode2
        {
            get { return GetFieldStringValue(55); }
            set { SetFieldValue(55, value); }
        }

        [NECODALProperty(56, "BARKOD3")]
        public string Barcode3
        {
            get { return GetFieldStringValue(56); }
            set { SetFieldValue(56, value); }
        }

        // ALIS_KDV_KODU is typed double here, so callers read and write it as a double.
        [NECODALProperty(57, "ALIS_KDV_KODU")]
        public double BuyingVATCode
        {
            get { return GetFieldDoubleValue(57); }
            set { SetFieldValue(57, value); }
        }

        [NECODALProperty(58, "ALIS_FIAT1")]
        public double BuyingPrice1
        {
            get { return GetFieldDoubleValue(58); }
            set { SetFieldValue(58, value); }
        }

        [NECODALProperty(59, "ALIS_FIAT2")]
        public double BuyingPrice2
        {
            get { return GetFieldDoubleValue(59); }
            set { SetFieldValue(59, value); }
        }

        [NECODALProperty(60, "ALIS_FIAT3")]
        public double BuyingPrice3
        {
            get { return GetFieldDoubleValue(60); }
            set { SetFieldValue(60, value); }
        }

        [NECODALProperty(61, "ALIS_FIAT4")]
        public double BuyingPrice4
        {
            get { return GetFieldDoubleValue(61); }
            set { SetFieldValue(61, value); }
        }

        // LOT_SIZE and MIN_SIP_MIKTAR are doubles. The customer-side LOT_SIZECUSTOMER and
        // MIN_SIP_MIKTARCUSTOMER are separate slots at 106 and 107 and are not linked to these.
        [NECODALProperty(62, "LOT_SIZE")]
        public double LotSize
        {
            get { return GetFieldDoubleValue(62); }
            set { SetFieldValue(62, value); }
        }

        [NECODALProperty(63, "MIN_SIP_MIKTAR")]
        public double MinOrderQuantity
        {
            get { return GetFieldDoubleValue(63); }
            set { SetFieldValue(63, value); }
        }

        // SABIT_SIP_ARALIK is a short and SIP_POLITIKASI at 65 is a char. Each is stored
        // independently, with no link to the other drawn here.
        [NECODALProperty(64, "SABIT_SIP_ARALIK")]
        public short FixedOrderInterval
        {
            get { return GetFieldSmallIntValue(64); }
            set { SetFieldValue(64, value); }
        }

        [NECODALProperty(65, "SIP_POLITIKASI")]
        public char OrderPolicy
        {
            get { return GetFieldCharValue(65); }
            set { SetFieldValue(65, value); }
        }

        // OZELLIK_KODU1 to OZELLIK_KODU5 and OPSIYON_KODU1 to OPSIYON_KODU5 are ten byte slots on
        // the consecutive indices 66 to 75, each limited to 0 to 255.
        [NECODALProperty(66, "OZELLIK_KODU1")]
        public byte PropertyCode1
        {
            get { return GetFieldByteValue(66); }
            set { SetFieldValue(66, value); }
        }

        [NECODALProperty(67, "OZELLIK_KODU2")]
        public byte PropertyCode2
        {
            get { return GetFieldByteValue(67); }
            set { SetFieldValue(67, value); }
        }

        [NECODALProperty(68, "OZELLIK_KODU3")]
        public byte PropertyCode3
        {
            get { return GetFieldByteValue(68); }
            set { SetFieldValue(68, value); }
        }

        [NECODALProperty(69, "OZELLIK_KODU4")]
        public byte PropertyCode4
        {
            get { return GetFieldByteValue(69); }
            set { SetFieldValue(69, value); }
        }

        [NECODALProperty(70, "OZELLIK_KODU5")]
        public byte PropertyCode5
        {
            get { return GetFieldByteValue(70); }
            set { SetFieldValue(70, value); }
        }

        [NECODALProperty(71, "OPSIYON_KODU1")]
        public byte OptionCode1
        {
            get { return GetFieldByteValue(71); }
            set { SetFieldValue(71, value); }
        }

        [NECODALProperty(72, "OPSIYON_KODU2")]
        public byte OptionCode2
        {
            get { return GetFieldByteValue(72); }
            set { SetFieldValue(72, value); }
        }

        [NECODALProperty(73, "OPSIYON_KODU3")]
        public byte OptionCode3
        {
            get { return GetFieldByteValue(73); }
            set { SetFieldValue(73, value); }
        }

        [NECODALProperty(74, "OPSIYON_KODU4")]
        public byte OptionCode4
        {
            get { return GetFieldByteValue(74); }
            set { SetFieldValue(74, value); }
        }

        [NECODALProperty(75, "OPSIYON_KODU5")]
        public byte OptionCode5
        {
            get { return GetFieldByteValue(75); }
            set { SetFieldValue(75, value); }
        }

        [NECODALProperty(76, "BILESEN_OP_KODU")]
        public byte ComponentOptionCode
        {
            get { return GetFieldByteValue(76); }
            set { SetFieldValue(76, value); }
        }

        // Here the property name matches the column name exactly, as it does for several columns
        // below. Others, such as S_YEDEK2 and F_YEDEK4, appear under different property names, so
        // a search by column should use the attribute string.
        [NECODALProperty(77, "SIP_VER_MAL")]
        public double SIP_VER_MAL
        {
            get { return GetFieldDoubleValue(77); }
            set { SetFieldValue(77, value); }
        }

        [NECODALProperty(78, "ELDE_BUL_MAL")]
        public double ELDE_BUL_MAL
        {
            get { return GetFieldDoubleValue(78); }
            set { SetFieldValue(78, value); }
        }

        [NECODALProperty(79, "YIL_TAH_KUL_MIK")]
        public double YIL_TAH_KUL_MIK
        {
            get { return GetFieldDoubleValue(79); }
            set { SetFieldValue(79, value); }
        }

        [NECODALProperty(80, "EKON_SIP_MIKTAR")]
        public double EKON_SIP_MIKTAR
        {
            get { return GetFieldDoubleValue(80); }
            set { SetFieldValue(80, value); }
        }

        // ESKI_RECETE is exposed as PreviousBOM. The mapping comes only from index 81 and the
        // attribute string, not from the property name.
        [NECODALProperty(81, "ESKI_RECETE")]
        public char PreviousBOM
        {
            get { return GetFieldCharValue(81); }
            set { SetFieldValue(81, value); }
        }

        [NECODALProperty(82, "OTOMATIK_URETIM")]
        public char OTOMATIK_URETIM
        {
            get { return GetFieldCharValue(82); }
            set { SetFieldValue(82, value); }
        }

        [NECODALProperty(83, "ALFKOD")]
        public char ALFKOD
        {
            get { return GetFieldCharValue(83); }
            set { SetFieldValue(83, value); }
        }

        [NECODALProperty(84, "SAFKOD")]
        public char SAFKOD
        {
            get { return GetFieldCharValue(84); }
            set { SetFieldValue(84, value); }
        }

        [NECODALProperty(85, "KODTURU")]
        public char KODTURU
        {
            get { return GetFieldCharValue(85); }
            set { SetFieldValue(85, value); }
        }

        [NECODALProperty(86, "S_YEDEK1")]
        public string S_YEDEK1
        {
            get { return GetFieldStringValue(86); }
            set { SetFieldValue(86, value); }
        }

        // S_YEDEK2 is exposed as VolumeCode, while S_YEDEK1 at 86 keeps its column name. Renaming
        // a property changes no mapping, because only the index and attribute decide which column
        // is used.
        [NECODALProperty(87, "S_YEDEK2")]
        public string VolumeCode
        {
            get { return GetFieldStringValue(87); }
            set { SetFieldValue(87, value); }
        }

        [NECODALProperty(88, "F_YEDEK3")]
        public double F_YEDEK3
        {
            get { return GetFieldDoubleValue(88); }
            set { SetFieldValue(88, value); }
        }

        // F_YEDEK4 is exposed as PointValue, a double. L_YEDEK9 at 94 appears below as UnitPoint,
        // an int read with GetFieldIntegerValue.
        [NECODALProperty(89, "F_YEDEK4")]
        public double PointValue
        {
            get { return GetFieldDoubleValue(89); }
            set { SetFieldValue(89, value); }
        }

        [NECODALProperty(90, "C_YEDEK5")]
        public char C_YEDEK5
        {
            get { return GetFieldCharValue(90); }
            set { SetFieldValue(90, value); }
        }

        // C_YEDEK6 is exposed as ScaleProduct, a char, while C_YEDEK5 at 90 keeps its column name.
        [NECODALProperty(91, "C_YEDEK6")]
        public char ScaleProduct
        {
            get { return GetFieldCharValue(91); }
            set { SetFieldValue(91, value); }
        }

        [NECODALProperty(92, "B_YEDEK7")]
        public byte B_YEDEK7
        {
            get { return GetFieldByteValue(92); }
            set { SetFieldValue(92, value); }
        }

        [NECODALProperty(93, "I_YEDEK8")]
        public short I_YEDEK8
        {
            get { return GetFieldSmallIntValue(93); }
            set { SetFieldValue(93, value); }
        }

        // UnitPoint reads index 94 as an int, so it spans -2147483648 to 2147483647 and does not
        // share the short range of the I_YEDEK8 slot at 93.
        [NECODALProperty(94, "L_YEDEK9")]
        public int UnitPoint
        {
            get { return GetFieldIntegerValue(94); }
            set { SetFieldValue(94, value); }
        }

        // D_YEDEK10 is the only DateTime column in this class and is read with GetFieldDateValue.
        // DateTime is a value type, so the getter always yields a DateTime and never null.
        [NECODALProperty(95, "D_YEDEK10")]
        public DateTime D_YEDEK10
        {
            get { return GetFieldDateValue(95); }
            set { SetFieldValue(95, value); }
        }

        // GIRIS_SERI through SERI_CIK_OT at 96 to 101 are six independent char slots.
        // SERI_BASLANGIC at 102 is the string beside them.
        [NECODALProperty(96, "GIRIS_SERI")]
        public char GIRIS_SERI
        {
            get { return GetFieldCharValue(96); }
            set { SetFieldValue(96, value); }
        }

        [NECODALProperty(97, "CIKIS_SERI")]
        public char CIKIS_SERI
        {
            get { return GetFieldCharValue(97); }
            set { SetFieldValue(97, value); }
        }

        [NECODALProperty(98, "SERI_BAK")]
        public char SERI_BAK
        {
            get { return GetFieldCharValue(98); }
            set { SetFieldValue(98, value); }
        }

        [NECODALProperty(99, "SERI_MIK")]
        public char SERI_MIK
        {
            get { return GetFieldCharValue(99); }
            set { SetFieldValue(99, value); }
        }

        [NECODALProperty(100, "SERI_GIR_OT")]
        public char SERI_GIR_OT
        {
            get { return GetFieldCharValue(100); }
            set { SetFieldValue(100, value); }
        }

        [NECODALProperty(101, "SERI_CIK_OT")]
        public char SERI_CIK_OT
        {
            get { return GetFieldCharValue(101); }
            set { SetFieldValue(101, value); }
        }

        [NECODALProperty(102, "SERI_BASLANGIC")]
        public string SERI_BASLANGIC
        {
            get { return GetFieldStringValue(102); }
            set { SetFieldValue(102, value); }
        }

        // FIYATKODU is a string and FIYATSIRASI at 104 is an int. They are stored separately, with
        // nothing here tying one to the other.
        [NECODALProperty(103, "FIYATKODU")]
        public string PriceCode
        {
            get { return GetFieldStringValue(103); }
            set { SetFieldValue(103, value); }
        }

        [NECODALProperty(104, "FIYATSIRASI")]
        public int PriceOrder
        {
            get { return GetFieldIntegerValue(104); }
            set { SetFieldValue(104, value); }
        }

        [NECODALProperty(105, "PLANLANACAK")]
        public char PLANLANACAK
        {
            get { return GetFieldCharValue(105); }
            set { SetFieldValue(105, value); }
        }

        [NECODALProperty(106, "LOT_SIZECUSTOMER")]
        public double LOT_SIZECUSTOMER
        {
            get { return GetFieldDoubleValue(106); }
            set { SetFieldValue(106, value); }
        }

        [NECODALProperty(107, "MIN_SIP_MIKTARCUSTOMER")]
        public double MIN_SIP_MIKTARCUSTOMER
        {
            get { return GetFieldDoubleValue(107); }
            set { SetFieldValue(107, value); }
        }

        [NECODALProperty(108, "GUMRUKTARIFEKODU")]
        public string DutyRateCode
        {
            get { return GetFieldStringValue(108); }
            set { SetFieldValue(108, value); }
        }

        [NECODALProperty(109, "ABCKODU")]
        public string ABCKODU
        {
            get { return GetFieldStringValue(109); }
            set { SetFieldValue(109, value); }
        }

        [NECODALProperty(110, "PERFORMANSKODU")]
        public string PERFORMANSKODU
        {
            get { return GetFieldStringValue(110); }
            set { SetFieldValue(110, value); }
        }

        // SATICISIPKILIT, MUSTERISIPKILIT, SATINALMAKILIT and SATISKILIT at 111 to 114 are
        // separate chars. KILIT at 51 is another char slot, not derived from them.
        [NECODALProperty(111, "SATICISIPKILIT")]
        public char SATICISIPKILIT
        {
            get { return GetFieldCharValue(111); }
            set { SetFieldValue(111, value); }
        }

        [NECODALProperty(112, "MUSTERISIPKILIT")]
        public char MUSTERISIPKILIT
        {
            get { return GetFieldCharValue(112); }
            set { SetFieldValue(112, value); }
        }

        [NECODALProperty(113, "SATINALMAKILIT")]
        public char SATINALMAKILIT
        {
            get { return GetFieldCharValue(113); }
            set { SetFieldValue(113, value); }
        }

        [NECODALProperty(114, "SATISKILIT")]
        public char SATISKILIT
        {
            get { return GetFieldCharValue(114); }
            set { SetFieldValue(114, value); }
        }

        // EN, BOY and GENISLIK map to Width, Length and Heigth. Callers must use the property
        // names as spelled, since the column names appear only in the attributes.
        [NECODALProperty(115, "EN")]
        public double Width
        {
            get { return GetFieldDoubleValue(115); }
            set { SetFieldValue(115, value); }
        }

        [NECODALProperty(116, "BOY")]
        public double Length
        {
            get { return GetFieldDoubleValue(116); }
            set { SetFieldValue(116, value); }
        }

        [NECODALProperty(117, "GENISLIK")]
        public double Heigth
        {
            get { return GetFieldDoubleValue(117); }
            set { SetFieldValue(117, value); }
        }

        [NECODALProperty(118, "SIPLIMITVAR")]
        public char SIPLIMITVAR
        {
            get { return GetFieldCharValue(118); }
            set { SetFieldValue(118, value); }
        }

        [NECODALProperty(119, "SONSTOKKODU")]
        public string LastInventoryCode
        {
            get { return GetFieldStringValue(119); }
            set { SetFieldValue(119, value); }
        }

        [NECODALProperty(120, "ONAYTIPI")]
        public char ONAYTIPI
        {
            get { return GetFieldCharValue(120); }
            set { SetFieldValue(120, value); }
        }

        // ONAYNUM is an int, while ONAYTIPI just above it at 120 is a char.
        [NECODALProperty(121, "ONAYNUM")]
        public int ONAYNUM
        {
            get { return GetFieldIntegerValue(121); }
            set { SetFieldValue(121, value); }
        }

        [NECODALProperty(122, "FIKTIF_MAM")]
        public char FictiveProduct
        {
            get { return GetFieldCharValue(122); }
            set { SetFieldValue(122, value); }
        }

        [NECODALProperty(123, "YAPILANDIR")]
        public char Configure
        {
            get { return GetFieldCharValue(123); }
            set { SetFieldValue(123, value); }
        }

        [NECODALProperty(124, "SBOMVARMI")]
        public char SuperRecipeExists
        {
            get { return GetFieldCharValue(124); }
            set { SetFieldValue(124, value); }
        }

        // BAGLISTOKKOD and YAPKOD are free strings. Nothing here checks that they refer to an
        // existing row.
        [NECODALProperty(125, "BAGLISTOKKOD")]
        public string RelatedItemCode
        {
            get { return GetFieldStringValue(125); }
            set { SetFieldValue(125, value); }
        }

        [NECODALProperty(126, "YAPKOD")]
        public string ConfigurationCode
        {
            get { return GetFieldStringValue(126); }
            // YAPKOD at 126 is the highest column index in this class. The Updated expression
            // takes 127, and BranchId and EntityId jump to 1010 and 1011.
            set { SetFieldValue(126, value); }
        }

        // EXPRESSION FIELDS (Var olan alanlari kullanan ve tabloda yer almayan alanlar):
        [EnumColExpression(127, "Updated", "UPDATE_KODU", typeof(DBUpdateKodu))]
        public YesNo Updated
        {
            get
            {
                // Each read builds a new DBUpdateKodu from the current char at index 45 and
                // returns its EnumValue. Nothing is cached, so a later change to InternalUpdated
                // appears on the next read.
                DBUpdateKodu objVal = new DBUpdateKodu(InternalUpdated);
                return objVal.EnumValue;
            }
            set
            {
                // The setter wraps the YesNo in a DBUpdateKodu and stores its ObjectValue through
                // InternalUpdated, which ends in SetFieldValue(45, ...). A round trip runs YesNo,
                // converter, char in slot 45, converter, YesNo.
                DBUpdateKodu objVal = new DBUpdateKodu(value);
                InternalUpdated = objVal.ObjectValue;
            }
        }

        [Branch]
        public int BranchId
        {
            // BranchId is tagged Branch and has no NECODALProperty attribute. Its int sits at
            // index 1010 of the same base store, past every column index used above.
            get { return GetFieldIntegerValue(1010); }
            set { SetFieldValue(1010, value); }
        }

        [Entity]
        public int EntityId
        {
            // EntityId is tagged Entity and works the same way as BranchId, one slot higher at
            // index 1011.
            get { return GetFieldIntegerValue(1011); }
            set { SetFieldValue(1011, value); }
        }

        [EntityBranchIdExpression]
        public EntityBranchId EntityBranchId
        {
            // Every access builds a new EntityBranchId from this object, and no wrapper is stored
            // in this class, so two reads give two separate wrapper instances.
            get { return new EntityBranchId(this); }
            // The setter reads the property, which yields a fresh wrapper around this object, and
            // calls Assign(value) on it. The wrapper is then dropped, so the assignment has effect
            // only through what Assign changes in this object.
            set { EntityBranchId.Assign(value); }
        }

        // The constructor adds nothing beyond the implicit base constructor call, so all field
        // storage comes from NECODALRoot. Being public and parameterless, it satisfies new()
        // constraints and argument-free Activator.CreateInstance.
        public TblStSabitExtendedDAL()
        {
        }
    }
}
