/*
 * Maps one FATURASTSABIT row onto typed C# properties whose values live in the field storage of
 * NECODALRoot, not in fields of this class. Each property pairs a NECODALProperty attribute,
 * holding a field index and a column name, with a getter and a setter. The getter calls the typed
 * GetField...Value reader for that index, and the setter passes the value to SetFieldValue with
 * the same index. Indexes 2 through 149 cover the column properties, and EntityId and BranchId use
 * 1011 and 1010. EntityBranchId builds a wrapper over this record on every access and keeps no
 * state of its own.
 */
using System;
using Dorlevel.Database.DAL;
using Dorlevel.Packages;
using Dorlevel.Core;
using Dorlevel.DAL.Core.Common;

namespace Dorlevel.DAL.Core.Invoice
{
    /// <summary>
    /// Serializable marks instances for runtime serialization. The class declares no instance
    /// fields, so any data that gets serialized comes from base-class state. The NECODALClass
    /// attribute's int array holds 2, the same field index that ItemCode uses below. If ItemCode's
    /// index changes, that array has to change with it, or the two fall out of step.
    /// </summary>
    [Serializable]
    [NECODALClass(PackageType.TEMELSET, 0, "FATURASTSABIT", "FATURASTSABIT", new int[] { 2 })]
    [RCDesc(0, "FATURASTSABIT")]
    public class FATURASTSABIT : NECODALRoot, Dorlevel.Database.DAL.IDALSystemFields,
       Dorlevel.DAL.Core.Common.TSCommonDALFields.IBranchEntityStdColumns {

        #region "DORLEVEL Attributes"
        // The property name and the column name differ here: ItemCode is stored under STOK_KODU at
        // index 2. The column name comes from the attribute string, not from the property name, so
        // renaming the property leaves the column mapping as it is.
        [NECODALProperty(2, "STOK_KODU")]
        public string ItemCode {
            // Returns whatever GetFieldStringValue yields for slot 2. What comes back for a column
            // that was never set or holds no value is decided in the base class, not here.
            get {
                return this.GetFieldStringValue(2);
            }
            // Writes straight into slot 2 of the base storage. This index must equal both the
            // attribute's index and the getter's index. If one of them differs, a read and a write
            // on the same property touch two different columns.
            set {
                this.SetFieldValue(2, value);
            }
        }
        // From here on, most properties keep the column name as their C# name. The pattern stays
        // fixed: attribute index, getter index and setter index are one number, and the reader the
        // getter calls matches the property's C# type.
        [NECODALProperty(3, "URETICI_KODU")]
        public string URETICI_KODU {
            get {
                return this.GetFieldStringValue(3);
            }
            set {
                this.SetFieldValue(3, value);
            }
        }
        [NECODALProperty(4, "STOK_ADI")]
        public string STOK_ADI {
            get {
                return this.GetFieldStringValue(4);
            }
            set {
                this.SetFieldValue(4, value);
            }
        }
        [NECODALProperty(5, "GRUP_KODU")]
        public string GRUP_KODU {
            get {
                return this.GetFieldStringValue(5);
            }
            set {
                this.SetFieldValue(5, value);
            }
        }
        // KOD_1 to KOD_5 take the consecutive indexes 6 to 10. Each index ties one property to one
        // slot, so inserting a column in this run means renumbering every later attribute and
        // accessor pair.
        [NECODALProperty(6, "KOD_1")]
        public string KOD_1 {
            get {
                return this.GetFieldStringValue(6);
            }
            set {
                this.SetFieldValue(6, value);
            }
        }
        [NECODALProperty(7, "KOD_2")]
        public string KOD_2 {
            get {
                return this.GetFieldStringValue(7);
            }
            set {
                this.SetFieldValue(7, value);
            }
        }
        [NECODALProperty(8, "KOD_3")]
        public string KOD_3 {
            get {
                return this.GetFieldStringValue(8);
            }
            set {
                this.SetFieldValue(8, value);
            }
        }
        [NECODALProperty(9, "KOD_4")]
        public string KOD_4 {
            get {
                return this.GetFieldStringValue(9);
            }
            set {
                this.SetFieldValue(9, value);
            }
        }
        [NECODALProperty(10, "KOD_5")]
        public string KOD_5 {
            get {
                return this.GetFieldStringValue(10);
            }
            set {
                this.SetFieldValue(10, value);
            }
        }
        [NECODALProperty(11, "SATICI_KODU")]
        public string SATICI_KODU {
            get {
                return this.GetFieldStringValue(11);
            }
            set {
                this.SetFieldValue(11, value);
            }
        }
        // UnitOfMeasure1 maps OLCU_BR1 at index 12. The three unit properties are not contiguous:
        // UnitOfMeasure2 is at 13 and UnitOfMeasure3 is at 16, with Numerator1 and Denominator1 at
        // 14 and 15 between them.
        [NECODALProperty(12, "OLCU_BR1")]
        public string UnitOfMeasure1 {
            get {
                return this.GetFieldStringValue(12);
            }
            set {
                this.SetFieldValue(12, value);
            }
        }
        [NECODALProperty(13, "OLCU_BR2")]
        public string UnitOfMeasure2 {
            get {
                return this.GetFieldStringValue(13);
            }
            set {
                this.SetFieldValue(13, value);
            }
        }
        // Stored and read as double. The column is spelled PAY_1 with an underscore, while the
        // second pair at 17 and 18 uses PAY2 and PAYDA2 without one. The attribute strings must
        // match the stored column names exactly as written.
        [NECODALProperty(14, "PAY_1")]
        public double Numerator1 {
            get {
                return this.GetFieldDoubleValue(14);
            }
            set {
                this.SetFieldValue(14, value);
            }
        }
        // This class does no check on the value: 0 or a negative number is stored and read back
        // unchanged. Callers that divide by Denominator1 or Denominator2 have to handle zero
        // themselves.
        [NECODALProperty(15, "PAYDA_1")]
        public double Denominator1 {
            get {
                return this.GetFieldDoubleValue(15);
            }
            set {
                this.SetFieldValue(15, value);
            }
        }
        [NECODALProperty(16, "OLCU_BR3")]
        public string UnitOfMeasure3 {
            get {
                return this.GetFieldStringValue(16);
            }
            set {
                this.SetFieldValue(16, value);
            }
        }
        // Second numerator and denominator pair, at indexes 17 and 18. Both are doubles and are
        // set independently of the first pair.
        [NECODALProperty(17, "PAY2")]
        public double Numerator2 {
            get {
                return this.GetFieldDoubleValue(17);
            }
            set {
                this.SetFieldValue(17, value);
            }
        }
        [NECODALProperty(18, "PAYDA2")]
        public double Denominator2 {
            get {
                return this.GetFieldDoubleValue(18);
            }
            set {
                this.SetFieldValue(18, value);
            }
        }
        [NECODALProperty(19, "FIAT_BIRIMI")]
        public string FIAT_BIRIMI {
            get {
                return this.GetFieldStringValue(19);
            }
            set {
                this.SetFieldValue(19, value);
            }
        }
        // This class keeps no ordering between AZAMI_STOK and ASGARI_STOK. Each setter writes only
        // its own slot, so a value that is lower than the other is accepted without complaint.
        [NECODALProperty(20, "AZAMI_STOK")]
        public double AZAMI_STOK {
            get {
                return this.GetFieldDoubleValue(20);
            }
            set {
                this.SetFieldValue(20, value);
            }
        }
        [NECODALProperty(21, "ASGARI_STOK")]
        public double ASGARI_STOK {
            get {
                return this.GetFieldDoubleValue(21);
            }
            set {
                this.SetFieldValue(21, value);
            }
        }
        [NECODALProperty(22, "TEMIN_SURESI")]
        public double TEMIN_SURESI {
            get {
                return this.GetFieldDoubleValue(22);
            }
            set {
                this.SetFieldValue(22, value);
            }
        }
        [NECODALProperty(23, "KUL_MIK")]
        public double KUL_MIK {
            get {
                return this.GetFieldDoubleValue(23);
            }
            set {
                this.SetFieldValue(23, value);
            }
        }
        // Held as short and read through GetFieldSmallIntValue, so the range is -32768 to 32767.
        // An int caller must cast explicitly. In an unchecked context, (short)40000 becomes 40000
        // - 65536 = -25536, and that wrapped value is what gets stored.
        [NECODALProperty(24, "RISK_SURESI")]
        public short RISK_SURESI {
            get {
                return this.GetFieldSmallIntValue(24);
            }
            set {
                this.SetFieldValue(24, value);
            }
        }
        [NECODALProperty(25, "ZAMAN_BIRIMI")]
        public string ZAMAN_BIRIMI {
            get {
                return this.GetFieldStringValue(25);
            }
            set {
                this.SetFieldValue(25, value);
            }
        }
        // SATIS_FIAT1 to SATIS_FIAT4 map to SalesPrice1 to SalesPrice4 in the same order, at
        // indexes 26 to 29. Each one is a separate double slot with no link to the others.
        [NECODALProperty(26, "SATIS_FIAT1")]
        public double SalesPrice1 {
            get {
                return this.GetFieldDoubleValue(26);
            }
            set {
                this.SetFieldValue(26, value);
            }
        }
        [NECODALProperty(27, "SATIS_FIAT2")]
        public double SalesPrice2 {
            get {
                return this.GetFieldDoubleValue(27);
            }
            set {
                this.SetFieldValue(27, value);
            }
        }
        [NECODALProperty(28, "SATIS_FIAT3")]
        public double SalesPrice3 {
            get {
                return this.GetFieldDoubleValue(28);
            }
            set {
                this.SetFieldValue(28, value);
            }
        }
        [NECODALProperty(29, "SATIS_FIAT4")]
        public double SalesPrice4 {
            get {
                return this.GetFieldDoubleValue(29);
            }
            set {
                this.SetFieldValue(29, value);
            }
        }
        // Held as byte and read through GetFieldByteValue, so the range is 0 to 255. A wider
        // integer must be cast first. In an unchecked context, (byte)300 becomes 300 - 256 = 44
        // before it reaches SetFieldValue.
        [NECODALProperty(30, "SAT_DOV_TIP")]
        public byte SAT_DOV_TIP {
            get {
                return this.GetFieldByteValue(30);
            }
            set {
                this.SetFieldValue(30, value);
            }
        }
        [NECODALProperty(31, "DOV_ALIS_FIAT")]
        public double DOV_ALIS_FIAT {
            get {
                return this.GetFieldDoubleValue(31);
            }
            set {
                this.SetFieldValue(31, value);
            }
        }
        [NECODALProperty(32, "DOV_MAL_FIAT")]
        public double DOV_MAL_FIAT {
            get {
                return this.GetFieldDoubleValue(32);
            }
            set {
                this.SetFieldValue(32, value);
            }
        }
        [NECODALProperty(33, "DOV_SATIS_FIAT")]
        public double DOV_SATIS_FIAT {
            get {
                return this.GetFieldDoubleValue(33);
            }
            set {
                this.SetFieldValue(33, value);
            }
        }
        // Short column read through GetFieldSmallIntValue. The same narrowing rule as RISK_SURESI
        // applies when assigning from an int.
        [NECODALProperty(34, "MUH_DETAYKODU")]
        public short MUH_DETAYKODU {
            get {
                return this.GetFieldSmallIntValue(34);
            }
            set {
                this.SetFieldValue(34, value);
            }
        }
        [NECODALProperty(35, "BIRIM_AGIRLIK")]
        public double BIRIM_AGIRLIK {
            get {
                return this.GetFieldDoubleValue(35);
            }
            set {
                this.SetFieldValue(35, value);
            }
        }
        [NECODALProperty(36, "NAKLIYET_TUT")]
        public double NAKLIYET_TUT {
            get {
                return this.GetFieldDoubleValue(36);
            }
            set {
                this.SetFieldValue(36, value);
            }
        }
        [NECODALProperty(37, "KDV_ORANI")]
        public double KDV_ORANI {
            get {
                return this.GetFieldDoubleValue(37);
            }
            set {
                this.SetFieldValue(37, value);
            }
        }
        // ALIS_DOV_TIP and DOV_TUR are bytes, and DEPO_KODU between them is a short. The reader
        // each getter calls changes with the type, so copying a neighbour's accessor pair without
        // changing the method name would read the slot with the wrong type.
        [NECODALProperty(38, "ALIS_DOV_TIP")]
        public byte ALIS_DOV_TIP {
            get {
                return this.GetFieldByteValue(38);
            }
            set {
                this.SetFieldValue(38, value);
            }
        }
        [NECODALProperty(39, "DEPO_KODU")]
        public short DEPO_KODU {
            get {
                return this.GetFieldSmallIntValue(39);
            }
            set {
                this.SetFieldValue(39, value);
            }
        }
        [NECODALProperty(40, "DOV_TUR")]
        public byte DOV_TUR {
            get {
                return this.GetFieldByteValue(40);
            }
            set {
                this.SetFieldValue(40, value);
            }
        }
        [NECODALProperty(41, "URET_OLCU_BR")]
        public byte URET_OLCU_BR {
            get {
                return this.GetFieldByteValue(41);
            }
            set {
                this.SetFieldValue(41, value);
            }
        }
        // Held as a string. This class puts no limit on its content or length, so any such limit
        // comes from storage, not from this property.
        [NECODALProperty(42, "BILESENMI")]
        public string BILESENMI {
            get {
                return this.GetFieldStringValue(42);
            }
            set {
                this.SetFieldValue(42, value);
            }
        }
        [NECODALProperty(43, "MAMULMU")]
        public string MAMULMU {
            get {
                return this.GetFieldStringValue(43);
            }
            set {
                this.SetFieldValue(43, value);
            }
        }
        [NECODALProperty(44, "FORMUL_TOPLAMI")]
        public double FORMUL_TOPLAMI {
            get {
                return this.GetFieldDoubleValue(44);
            }
            set {
                this.SetFieldValue(44, value);
            }
        }
        [NECODALProperty(45, "UPDATE_KODU")]
        public string UPDATE_KODU {
            get {
                return this.GetFieldStringValue(45);
            }
            set {
                this.SetFieldValue(45, value);
            }
        }
        [NECODALProperty(46, "MAX_ISKONTO")]
        public double MAX_ISKONTO {
            get {
                return this.GetFieldDoubleValue(46);
            }
            set {
                this.SetFieldValue(46, value);
            }
        }
        [NECODALProperty(47, "ECZACI_KARI")]
        public double ECZACI_KARI {
            get {
                return this.GetFieldDoubleValue(47);
            }
            set {
                this.SetFieldValue(47, value);
            }
        }
        [NECODALProperty(48, "MIKTAR")]
        public double MIKTAR {
            get {
                return this.GetFieldDoubleValue(48);
            }
            set {
                this.SetFieldValue(48, value);
            }
        }
        [NECODALProperty(49, "MAL_FAZLASI")]
        public double MAL_FAZLASI {
            get {
                return this.GetFieldDoubleValue(49);
            }
            set {
                this.SetFieldValue(49, value);
            }
        }
        [NECODALProperty(50, "KDV_TENZIL_ORAN")]
        public double KDV_TENZIL_ORAN {
            get {
                return this.GetFieldDoubleValue(50);
            }
            set {
                this.SetFieldValue(50, value);
            }
        }
        [NECODALProperty(51, "KILIT")]
        public string KILIT {
            get {
                return this.GetFieldStringValue(51);
            }
            set {
                this.SetFieldValue(51, value);
            }
        }
        [NECODALProperty(52, "ONCEKI_KOD")]
        public string ONCEKI_KOD {
            get {
                return this.GetFieldStringValue(52);
            }
            set {
                this.SetFieldValue(52, value);
            }
        }
        [NECODALProperty(53, "SONRAKI_KOD")]
        public string SONRAKI_KOD {
            get {
                return this.GetFieldStringValue(53);
            }
            set {
                this.SetFieldValue(53, value);
            }
        }
        [NECODALProperty(54, "BARKOD1")]
        public string BARKOD1 {
            get {
                return this.GetFieldStringValue(54);
            }
            set {
                this.SetFieldValue(54, value);
            }
        }
        [NECODALProperty(55, "BARKOD2")]
        public string BARKOD2 {
            get {
                return this.GetFieldStringValue(55);
            }
            set {
                this.SetFieldValue(55, value);
            }
        }
        [NECODALProperty(56, "BARKOD3")]
        public string BARKOD3 {
            get {
                return this.GetFieldStringValue(56);
            }
            set {
                this.SetFieldValue(56, value);
            }
        }
        // Although the column is named ALIS_KDV_KODU, it is declared double and read through
        // GetFieldDoubleValue. Assigning an integer converts it implicitly to double.
        [NECODALProperty(57, "ALIS_KDV_KODU")]
        public double ALIS_KDV_KODU {
            get {
                return this.GetFieldDoubleValue(57);
            }
            set {
                this.SetFieldValue(57, value);
            }
        }
        // ALIS_FIAT1 to ALIS_FIAT4 map to PurchasePrice1 to PurchasePrice4 in order, at indexes 58
        // to 61. They mirror the SalesPrice run above but sit in separate slots.
        [NECODALProperty(58, "ALIS_FIAT1")]
        public double PurchasePrice1 {
            get {
                return this.GetFieldDoubleValue(58);
            }
            set {
                this.SetFieldValue(58, value);
            }
        }
        [NECODALProperty(59, "ALIS_FIAT2")]
        public double PurchasePrice2 {
            get {
                return this.GetFieldDoubleValue(59);
            }
            set {
                this.SetFieldValue(59, value);
            }
        }
        [NECODALProperty(60, "ALIS_FIAT3")]
        public double PurchasePrice3 {
            get {
                return this.GetFieldDoubleValue(60);
            }
            set {
                this.SetFieldValue(60, value);
            }
        }
        [NECODALProperty(61, "ALIS_FIAT4")]
        public double PurchasePrice4 {
            get {
                return this.GetFieldDoubleValue(61);
            }
            set {
                this.SetFieldValue(61, value);
            }
        }
        [NECODALProperty(62, "LOT_SIZE")]
        public double LOT_SIZE {
            get {
                return this.GetFieldDoubleValue(62);
            }
            set {
                this.SetFieldValue(62, value);
            }
        }
        [NECODALProperty(63, "MIN_SIP_MIKTAR")]
        public double MIN_SIP_MIKTAR {
            get {
                return this.GetFieldDoubleValue(63);
            }
            set {
                this.SetFieldValue(63, value);
            }
        }
        // Short column; a value above 32767 must be narrowed by the caller, as described for
        // RISK_SURESI.
        [NECODALProperty(64, "SABIT_SIP_ARALIK")]
        public short SABIT_SIP_ARALIK {
            get {
                return this.GetFieldSmallIntValue(64);
            }
            set {
                this.SetFieldValue(64, value);
            }
        }
        [NECODALProperty(65, "SIP_POLITIKASI")]
        public string SIP_POLITIKASI {
            get {
                return this.GetFieldStringValue(65);
            }
            set {
                this.SetFieldValue(65, value);
            }
        }
        // OZELLIK_KODU1 to OZELLIK_KODU5 use indexes 66 to 70, and OPSIYON_KODU1 to OPSIYON_KODU5
        // use 71 to 75. All ten are bytes limited to 0 to 255.
        [NECODALProperty(66, "OZELLIK_KODU1")]
        public byte OZELLIK_KODU1 {
            get {
                return this.GetFieldByteValue(66);
            }
            set {
                this.SetFieldValue(66, value);
            }
        }
        [NECODALProperty(67, "OZELLIK_KODU2")]
        public byte OZELLIK_KODU2 {
            get {
                return this.GetFieldByteValue(67);
            }
            set {
                this.SetFieldValue(67, value);
            }
        }
        [NECODALProperty(68, "OZELLIK_KODU3")]
        public byte OZELLIK_KODU3 {
            get {
                return this.GetFieldByteValue(68);
            }
            set {
                this.SetFieldValue(68, value);
            }
        }
        [NECODALProperty(69, "OZELLIK_KODU4")]
        public byte OZELLIK_KODU4 {
            get {
                return this.GetFieldByteValue(69);
            }
            set {
                this.SetFieldValue(69, value);
            }
        }
        [NECODALProperty(70, "OZELLIK_KODU5")]
        public byte OZELLIK_KODU5 {
            get {
                return this.GetFieldByteValue(70);
            }
            set {
                this.SetFieldValue(70, value);
            }
        }
        [NECODALProperty(71, "OPSIYON_KODU1")]
        public byte OPSIYON_KODU1 {
            get {
                return this.GetFieldByteValue(71);
            }
            set {
                this.SetFieldValue(71, value);
            }
        }
        [NECODALProperty(72, "OPSIYON_KODU2")]
        public byte OPSIYON_KODU2 {
            get {
                return this.GetFieldByteValue(72);
            }
            set {
                this.SetFieldValue(72, value);
            }
        }
        [NECODALProperty(73, "OPSIYON_KODU3")]
        public byte OPSIYON_KODU3 {
            get {
                return this.GetFieldByteValue(73);
            }
            set {
                this.SetFieldValue(73, value);
            }
        }
        [NECODALProperty(74, "OPSIYON_KODU4")]
        public byte OPSIYON_KODU4 {
            get {
                return this.GetFieldByteValue(74);
            }
            set {
                this.SetFieldValue(74, value);
            }
        }
        [NECODALProperty(75, "OPSIYON_KODU5")]
        public byte OPSIYON_KODU5 {
            get {
                return this.GetFieldByteValue(75);
            }
            set {
                this.SetFieldValue(75, value);
            }
        }
        // Byte column at index 76, directly after the OPSIYON_KODU run.
        [NECODALProperty(76, "BILESEN_OP_KODU")]
        public byte BILESEN_OP_KODU {
            get {
                return this.GetFieldByteValue(76);
            }
            set {
                this.SetFieldValue(76, value);
            }
        }
        [NECODALProperty(77, "SIP_VER_MAL")]
        public double SIP_VER_MAL {
            get {
                return this.GetFieldDoubleValue(77);
            }
            set {
                this.SetFieldValue(77, value);
            }
        }
        [NECODALProperty(78, "ELDE_BUL_MAL")]
        public double ELDE_BUL_MAL {
            get {
                return this.GetFieldDoubleValue(78);
            }
            set {
                this.SetFieldValue(78, value);
            }
        }
        [NECODALProperty(79, "YIL_TAH_KUL_MIK")]
        public double YIL_TAH_KUL_MIK {
            get {
                return this.GetFieldDoubleValue(79);
            }
            set {
                this.SetFieldValue(79, value);
            }
        }
        [NECODALProperty(80, "EKON_SIP_MIKTAR")]
        public double EKON_SIP_MIKTAR {
            get {
                return this.GetFieldDoubleValue(80);
            }
            set {
                this.SetFieldValue(80, value);
            }
        }
        [NECODALProperty(81, "ESKI_RECETE")]
        public string ESKI_RECETE {
            get {
                return this.GetFieldStringValue(81);
            }
            set {
                this.SetFieldValue(81, value);
            }
        }
        [NECODALProperty(82, "OTOMATIK_URETIM")]
        public string OTOMATIK_URETIM {
            get {
                return this.GetFieldStringValue(82);
            }
            set {
                this.SetFieldValue(82, value);
            }
        }
        [NECODALProperty(83, "ALFKOD")]
        public string ALFKOD {
            get {
                return this.GetFieldStringValue(83);
            }
            set {
                this.SetFieldValue(83, value);
            }
        }
        [NECODALProperty(84, "SAFKOD")]
        public string SAFKOD {
            get {
                return this.GetFieldStringValue(84);
            }
            set {
                this.SetFieldValue(84, value);
            }
        }
        [NECODALProperty(85, "KODTURU")]
        public string KODTURU {
            get {
                return this.GetFieldStringValue(85);
            }
            set {
                this.SetFieldValue(85, value);
            }
        }
        // The S_YEDEK1 to D_YEDEK10 run at indexes 86 to 95 mixes types column by column: two
        // strings, two doubles, two more strings, then a byte, a short, an int and a DateTime. The
        // letter before each name lines up with that type here, but the accessor's reader method
        // is what actually decides the conversion.
        [NECODALProperty(86, "S_YEDEK1")]
        public string S_YEDEK1 {
            get {
                return this.GetFieldStringValue(86);
            }
            set {
                this.SetFieldValue(86, value);
            }
        }
        [NECODALProperty(87, "S_YEDEK2")]
        public string S_YEDEK2 {
            get {
                return this.GetFieldStringValue(87);
            }
            set {
                this.SetFieldValue(87, value);
            }
        }
        [NECODALProperty(88, "F_YEDEK3")]
        public double F_YEDEK3 {
            get {
                return this.GetFieldDoubleValue(88);
            }
            set {
                this.SetFieldValue(88, value);
            }
        }
        [NECODALProperty(89, "F_YEDEK4")]
        public double F_YEDEK4 {
            get {
                return this.GetFieldDoubleValue(89);
            }
            set {
                this.SetFieldValue(89, value);
            }
        }
        [NECODALProperty(90, "C_YEDEK5")]
        public string C_YEDEK5 {
            get {
                return this.GetFieldStringValue(90);
            }
            set {
                this.SetFieldValue(90, value);
            }
        }
        [NECODALProperty(91, "C_YEDEK6")]
        public string C_YEDEK6 {
            get {
                return this.GetFieldStringValue(91);
            }
            set {
                this.SetFieldValue(91, value);
            }
        }
        [NECODALProperty(92, "B_YEDEK7")]
        public byte B_YEDEK7 {
            get {
                return this.GetFieldByteValue(92);
            }
            set {
                this.SetFieldValue(92, value);
            }
        }
        [NECODALProperty(93, "I_YEDEK8")]
        public short I_YEDEK8 {
            get {
                return this.GetFieldSmallIntValue(93);
            }
            set {
                this.SetFieldValue(93, value);
            }
        }
        // Int column read through GetFieldIntegerValue. It accepts the full 32-bit range, so no
        // narrowing cast is needed from an int.
        [NECODALProperty(94, "L_YEDEK9")]
        public int L_YEDEK9 {
            get {
                return this.GetFieldIntegerValue(94);
            }
            set {
                this.SetFieldValue(94, value);
            }
        }
        // DateTime is a value type, so this property can never return null. What an empty column
        // reads as is decided by GetFieldDateValue in the base class.
        [NECODALProperty(95, "D_YEDEK10")]
        public DateTime D_YEDEK10 {
            get {
                // Reads slot 95 as a date. This is the only date-typed column in the class.
                return this.GetFieldDateValue(95);
            }
            set {
                this.SetFieldValue(95, value);
            }
        }
        // GIRIS_SERI through SERI_BASLANGIC occupy indexes 96 to 102, and all of them are strings.
        [NECODALProperty(96, "GIRIS_SERI")]
        public string GIRIS_SERI {
            get {
                return this.GetFieldStringValue(96);
            }
            set {
                this.SetFieldValue(96, value);
            }
        }
        [NECODALProperty(97, "CIKIS_SERI")]
        public string CIKIS_SERI {
            get {
                return this.GetFieldStringValue(97);
            }
            set {
                this.SetFieldValue(97, value);
            }
        }
        [NECODALProperty(98, "SERI_BAK")]
        public string SERI_BAK {
            get {
                return this.GetFieldStringValue(98);
            }
            set {
                this.SetFieldValue(98, value);
            }
        }
        [NECODALProperty(99, "SERI_MIK")]
        public string SERI_MIK {
            get {
                return this.GetFieldStringValue(99);
            }
            set {
                this.SetFieldValue(99, value);
            }
        }
        [NECODALProperty(100, "SERI_GIR_OT")]
        public string SERI_GIR_OT {
            get {
                return this.GetFieldStringValue(100);
            }
            set {
                this.SetFieldValue(100, value);
            }
        }
        [NECODALProperty(101, "SERI_CIK_OT")]
        public string SERI_CIK_OT {
            get {
                return this.GetFieldStringValue(101);
            }
            set {
                this.SetFieldValue(101, value);
            }
        }
        [NECODALProperty(102, "SERI_BASLANGIC")]
        public string SERI_BASLANGIC {
            get {
                return this.GetFieldStringValue(102);
            }
            set {
                this.SetFieldValue(102, value);
            }
        }
        [NECODALProperty(103, "FIYATKODU")]
        public string FIYATKODU {
            get {
                return this.GetFieldStringValue(103);
            }
            set {
                this.SetFieldValue(103, value);
            }
        }
        // Int column. Like ONAYNUM and the L_YEDEK columns, it goes through GetFieldIntegerValue
        // rather than the small-int reader.
        [NECODALProperty(104, "FIYATSIRASI")]
        public int FIYATSIRASI {
            get {
                return this.GetFieldIntegerValue(104);
            }
            set {
                this.SetFieldValue(104, value);
            }
        }
        [NECODALProperty(105, "PLANLANACAK")]
        public string PLANLANACAK {
            get {
                return this.GetFieldStringValue(105);
            }
            set {
                this.SetFieldValue(105, value);
            }
        }
        [NECODALProperty(106, "LOT_SIZECUSTOMER")]
        public double LOT_SIZECUSTOMER {
            get {
                return this.GetFieldDoubleValue(106);
            }
            set {
                this.SetFieldValue(106, value);
            }
        }
        [NECODALProperty(107, "MIN_SIP_MIKTARCUSTOMER")]
        public double MIN_SIP_MIKTARCUSTOMER {
            get {
                return this.GetFieldDoubleValue(107);
            }
            set {
                this.SetFieldValue(107, value);
            }
        }
        [NECODALProperty(108, "GUMRUKTARIFEKODU")]
        public string GUMRUKTARIFEKODU {
            get {
                return this.GetFieldStringValue(108);
            }
            set {
                this.SetFieldValue(108, value);
            }
        }
        [NECODALProperty(109, "ABCKODU")]
        public string ABCKODU {
            get {
                return this.GetFieldStringValue(109);
            }
            set {
                this.SetFieldValue(109, value);
            }
        }
        [NECODALProperty(110, "PERFORMANSKODU")]
        public string PERFORMANSKODU {
            get {
                return this.GetFieldStringValue(110);
            }
            set {
                this.SetFieldValue(110, value);
            }
        }
        [NECODALProperty(111, "SATICISIPKILIT")]
        public string SATICISIPKILIT {
            get {
                return this.GetFieldStringValue(111);
            }
            set {
                this.SetFieldValue(111, value);
            }
        }
        [NECODALProperty(112, "MUSTERISIPKILIT")]
        public string MUSTERISIPKILIT {
            get {
                return this.GetFieldStringValue(112);
            }
            set {
                this.SetFieldValue(112, value);
            }
        }
        [NECODALProperty(113, "SATINALMAKILIT")]
        public string SATINALMAKILIT {
            get {
                return this.GetFieldStringValue(113);
            }
            set {
                this.SetFieldValue(113, value);
            }
        }
        [NECODALProperty(114, "SATISKILIT")]
        public string SATISKILIT {
            get {
                return this.GetFieldStringValue(114);
            }
            set {
                this.SetFieldValue(114, value);
            }
        }
        // EN, BOY and GENISLIK are three independent doubles at indexes 115 to 117. This class
        // derives nothing from them and checks nothing about them.
        [NECODALProperty(115, "EN")]
        public double EN {
            get {
                return this.GetFieldDoubleValue(115);
            }
            set {
                this.SetFieldValue(115, value);
            }
        }
        [NECODALProperty(116, "BOY")]
        public double BOY {
            get {
                return this.GetFieldDoubleValue(116);
            }
            set {
                this.SetFieldValue(116, value);
            }
        }
        [NECODALProperty(117, "GENISLIK")]
        public double GENISLIK {
            get {
                return this.GetFieldDoubleValue(117);
            }
            set {
                this.SetFieldValue(117, value);
            }
        }
        [NECODALProperty(118, "SIPLIMITVAR")]
        public string SIPLIMITVAR {
            get {
                return this.GetFieldStringValue(118);
            }
            set {
                this.SetFieldValue(118, value);
            }
        }
        [NECODALProperty(119, "SONSTOKKODU")]
        public string SONSTOKKODU {
            get {
                return this.GetFieldStringValue(119);
            }
            set {
                this.SetFieldValue(119, value);
            }
        }
        [NECODALProperty(120, "ONAYTIPI")]
        public string ONAYTIPI {
            get {
                return this.GetFieldStringValue(120);
            }
            set {
                this.SetFieldValue(120, value);
            }
        }
        // Int column read through GetFieldIntegerValue.
        [NECODALProperty(121, "ONAYNUM")]
        public int ONAYNUM {
            get {
                return this.GetFieldIntegerValue(121);
            }
            set {
                this.SetFieldValue(121, value);
            }
        }
        [NECODALProperty(122, "FIKTIF_MAM")]
        public string FIKTIF_MAM {
            get {
                return this.GetFieldStringValue(122);
            }
            set {
                this.SetFieldValue(122, value);
            }
        }
        [NECODALProperty(123, "YAPILANDIR")]
        public string YAPILANDIR {
            get {
                return this.GetFieldStringValue(123);
            }
            set {
                this.SetFieldValue(123, value);
            }
        }
        [NECODALProperty(124, "SBOMVARMI")]
        public string SBOMVARMI {
            get {
                return this.GetFieldStringValue(124);
            }
            set {
                this.SetFieldValue(124, value);
            }
        }
        [NECODALProperty(125, "BAGLISTOKKOD")]
        public string BAGLISTOKKOD {
            get {
                return this.GetFieldStringValue(125);
            }
            set {
                this.SetFieldValue(125, value);
            }
        }
        [NECODALProperty(126, "YAPKOD")]
        public string YAPKOD {
            get {
                return this.GetFieldStringValue(126);
            }
            set {
                this.SetFieldValue(126, value);
            }
        }
        [NECODALProperty(127, "TUR")]
        public string TUR {
            get {
                return this.GetFieldStringValue(127);
            }
            set {
                this.SetFieldValue(127, value);
            }
        }
        // B_YEDEK1 at index 128 is a different slot from B_YEDEK7 at 92 and B_YEDEK7_1 at 146,
        // even though the names look alike.
        [NECODALProperty(128, "B_YEDEK1")]
        public byte B_YEDEK1 {
            get {
                return this.GetFieldByteValue(128);
            }
            set {
                this.SetFieldValue(128, value);
            }
        }
        // KULL1S sits at 129, but KULL2S does not follow until 133. F_YEDEK1, ReservedSmallint1
        // and ReservedInteger1 take indexes 130 to 132 in between.
        [NECODALProperty(129, "KULL1S")]
        public string KULL1S {
            get {
                return this.GetFieldStringValue(129);
            }
            set {
                this.SetFieldValue(129, value);
            }
        }
        [NECODALProperty(130, "F_YEDEK1")]
        public double F_YEDEK1 {
            get {
                return this.GetFieldDoubleValue(130);
            }
            set {
                this.SetFieldValue(130, value);
            }
        }
        // The C# name differs from the column: ReservedSmallint1 maps I_YEDEK1. It is held as
        // short, so it follows the same range rule as the other small-int columns.
        [NECODALProperty(131, "I_YEDEK1")]
        public short ReservedSmallint1 {
            get {
                return this.GetFieldSmallIntValue(131);
            }
            set {
                this.SetFieldValue(131, value);
            }
        }
        // ReservedInteger1 maps column L_YEDEK1 and is held as int.
        [NECODALProperty(132, "L_YEDEK1")]
        public int ReservedInteger1 {
            get {
                return this.GetFieldIntegerValue(132);
            }
            set {
                this.SetFieldValue(132, value);
            }
        }
        // KULL2S to KULL8S run contiguously at indexes 133 to 139, all strings.
        [NECODALProperty(133, "KULL2S")]
        public string KULL2S {
            get {
                return this.GetFieldStringValue(133);
            }
            set {
                this.SetFieldValue(133, value);
            }
        }
        [NECODALProperty(134, "KULL3S")]
        public string KULL3S {
            get {
                return this.GetFieldStringValue(134);
            }
            set {
                this.SetFieldValue(134, value);
            }
        }
        [NECODALProperty(135, "KULL4S")]
        public string KULL4S {
            get {
                return this.GetFieldStringValue(135);
            }
            set {
                this.SetFieldValue(135, value);
            }
        }
        [NECODALProperty(136, "KULL5S")]
        public string KULL5S {
            get {
                return this.GetFieldStringValue(136);
            }
            set {
                this.SetFieldValue(136, value);
            }
        }
        [NECODALProperty(137, "KULL6S")]
        public string KULL6S {
            get {
                return this.GetFieldStringValue(137);
            }
            set {
                this.SetFieldValue(137, value);
            }
        }
        [NECODALProperty(138, "KULL7S")]
        public string KULL7S {
            get {
                return this.GetFieldStringValue(138);
            }
            set {
                this.SetFieldValue(138, value);
            }
        }
        [NECODALProperty(139, "KULL8S")]
        public string KULL8S {
            get {
                return this.GetFieldStringValue(139);
            }
            set {
                this.SetFieldValue(139, value);
            }
        }
        // Despite the Integer in its name, IntegerNumerator maps LBR_PAY and is stored and read as
        // double through GetFieldDoubleValue. A fractional value is kept as given.
        [NECODALProperty(140, "LBR_PAY")]
        public double IntegerNumerator {
            get {
                return this.GetFieldDoubleValue(140);
            }
            set {
                this.SetFieldValue(140, value);
            }
        }
        // IntegerDenominator maps LBR_PAYDA and is a double. This class does no zero check, as
        // with the other denominators.
        [NECODALProperty(141, "LBR_PAYDA")]
        public double IntegerDenominator {
            get {
                return this.GetFieldDoubleValue(141);
            }
            set {
                this.SetFieldValue(141, value);
            }
        }
        // IntegerUnitOfMeasure maps LBR_OLCUBIRIMI as a string at index 142. It completes the LBR
        // trio at 140 to 142.
        [NECODALProperty(142, "LBR_OLCUBIRIMI")]
        public string IntegerUnitOfMeasure {
            get {
                return this.GetFieldStringValue(142);
            }
            set {
                this.SetFieldValue(142, value);
            }
        }
        // Despite the Smallint in its name, SmallintNumerator maps IBR_PAY and is a double. It and
        // SmallintDenominator at 144 are not restricted to the short range.
        [NECODALProperty(143, "IBR_PAY")]
        public double SmallintNumerator {
            get {
                return this.GetFieldDoubleValue(143);
            }
            set {
                this.SetFieldValue(143, value);
            }
        }
        [NECODALProperty(144, "IBR_PAYDA")]
        public double SmallintDenominator {
            get {
                return this.GetFieldDoubleValue(144);
            }
            set {
                this.SetFieldValue(144, value);
            }
        }
        // The property name is spelled SmallintUnitOFMeasure, with a capital F, and C# callers
        // must use that exact spelling. It maps IBR_OLCUBIRIMI at index 145.
        [NECODALProperty(145, "IBR_OLCUBIRIMI")]
        public string SmallintUnitOFMeasure {
            get {
                return this.GetFieldStringValue(145);
            }
            set {
                this.SetFieldValue(145, value);
            }
        }
        // B_YEDEK7_1, L_YEDEK9_1 and F_YEDEK4_1 at indexes 146 to 148 are separate slots from
        // B_YEDEK7, L_YEDEK9 and F_YEDEK4. Writing one leaves the other unchanged.
        [NECODALProperty(146, "B_YEDEK7_1")]
        public byte B_YEDEK7_1 {
            get {
                return this.GetFieldByteValue(146);
            }
            set {
                this.SetFieldValue(146, value);
            }
        }
        [NECODALProperty(147, "L_YEDEK9_1")]
        public int L_YEDEK9_1 {
            get {
                return this.GetFieldIntegerValue(147);
            }
            set {
                this.SetFieldValue(147, value);
            }
        }
        [NECODALProperty(148, "F_YEDEK4_1")]
        public double F_YEDEK4_1 {
            get {
                return this.GetFieldDoubleValue(148);
            }
            set {
                this.SetFieldValue(148, value);
            }
        }
        // Short column at index 149, the highest column index in the class. A column added after
        // it would take the next number.
        [NECODALProperty(149, "SUBE_KODU_1")]
        public short SUBE_KODU_1 {
            get {
                return this.GetFieldSmallIntValue(149);
            }
            set {
                this.SetFieldValue(149, value);
            }
        }
        #endregion
        #region "Interface Members"
        //Entity and Company 
        [Dorlevel.DAL.Core.Common.EntityBranchIdExpression()]
        public Dorlevel.DAL.Core.Common.EntityBranchId EntityBranchId {
            // A new EntityBranchId is built over this record on every read, and no instance is
            // kept in a field. Two reads therefore give two separate wrapper objects.
            get {
                return new Dorlevel.DAL.Core.Common.EntityBranchId(this);
            }
            // The setter reads this.EntityBranchId, which creates a fresh wrapper over this record
            // through the getter, and hands value to that wrapper's Assign.
            set {
                this.EntityBranchId.Assign(value);
            }
        }

        // EntityId uses index 1011, outside the 2 to 149 column range, so it cannot share a slot
        // with any column property. The Entity attribute tags it for the shared common-fields
        // handling.
        [Dorlevel.DAL.Core.Common.TSCommonDALFields.Entity()]
        public int EntityId {
            get {
                // Reads slot 1011 as int through the same base-class reader the column properties
                // use.
                return this.GetFieldIntegerValue(1011);
            }
            set {
                this.SetFieldValue(1011, value);
            }
        }

        // BranchId uses index 1010, one below EntityId. Swapping the two numbers would read each
        // id from the other's slot.
        [Dorlevel.DAL.Core.Common.TSCommonDALFields.Branch()]
        public int BranchId {
            get {
                return this.GetFieldIntegerValue(1010);
            }
            set {
                this.SetFieldValue(1010, value);
            }
        }

        #endregion
        #region "Base Structure"
		// The constructor does nothing beyond the implicit base constructor call, so any initial
		// field state comes from NECODALRoot.
		public FATURASTSABIT() {
		}
        #endregion
    }
}
