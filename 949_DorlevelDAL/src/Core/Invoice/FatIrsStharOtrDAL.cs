/*
 * Maps FATIRSSTHAROTR through NECO DAL attributes. Each property pairs a column name with a field
 * id in NECODALProperty, and its getter and setter pass that same id to a typed reader and to
 * SetFieldValue. The ids run from 1 to 75 in declaration order, and BranchId adds 1010 for
 * IBranchStdColumn. The class has no logic beyond these reads and writes. Storage and type
 * conversion happen in the inherited GetField and SetFieldValue methods.
 */
using System;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Common;

namespace Dorlevel.DAL.Core.Invoice
{
    /// <summary>
    /// Serializable lets instances go through runtime serialization; the NECO attributes give
    /// FATIRSSTHAROTR as the name for both the class and its description.
    /// </summary>
    [Serializable()]
    [NECODALClassAttribute(Packages.PackageType.TEMELSET, 0, "FATIRSSTHAROTR", "FATIRSSTHAROTR")]
    [RCDescAttribute(0, "FATIRSSTHAROTR")]
    public class FatIrsStharOtrDAL : NECODALRoot, DAL.Core.Common.TSCommonDALFields.IBranchStdColumn, IDALSystemFields
    {
        /// <summary>
        /// Every property below follows this pattern: the number in the attribute, the getter and
        /// the setter must be the same, because a mismatch reads one column and writes another. A
        /// new column needs a free id repeated in all three places.
        /// </summary>
        [NECODALProperty(1, "STOK_KODU")]
        public String ItemCode
        {
            get { return GetFieldStringValue(1); }
            set { this.SetFieldValue(1, value); }
        }

        /// <summary>
        /// An Int16 column read with GetFieldSmallIntValue, so it holds only -32768 to 32767; the
        /// property type and the reader must change together.
        /// </summary>
        [NECODALProperty(2, "DEPO_KODU")]
        public Int16 WHCode
        {
            get { return GetFieldSmallIntValue(2); }
            set { this.SetFieldValue(2, value); }
        }

        /// <summary>
        /// A byte, so it holds only 0 to 255.
        /// </summary>
        [NECODALProperty(3, "PROMASYON_KODU")]
        public byte PromotionCode
        {
            get { return GetFieldByteValue(3); }
            set { this.SetFieldValue(3, value); }
        }

        [NECODALProperty(4, "URETICI_KODU")]
        public String ManufacturerCode
        {
            get { return GetFieldStringValue(4); }
            set { this.SetFieldValue(4, value); }
        }

        /// <summary>
        /// Strings come through GetFieldStringValue; whether a NULL column arrives as null or as an
        /// empty string is decided by that reader, so callers must handle both.
        /// </summary>
        [NECODALProperty(5, "STOK_ADI")]
        public String ItemName
        {
            get { return GetFieldStringValue(5); }
            set { this.SetFieldValue(5, value); }
        }

        [NECODALProperty(6, "GRUP_KODU")]
        public String GroupCode
        {
            get { return GetFieldStringValue(6); }
            set { this.SetFieldValue(6, value); }
        }

        [NECODALProperty(7, "GRUP_ISIM")]
        public String GroupName
        {
            get { return GetFieldStringValue(7); }
            set { this.SetFieldValue(7, value); }
        }

        [NECODALProperty(8, "KOD_1")]
        public String Code_1
        {
            get { return GetFieldStringValue(8); }
            set { this.SetFieldValue(8, value); }
        }

        [NECODALProperty(9, "KOD_2")]
        public String Code_2
        {
            get { return GetFieldStringValue(9); }
            set { this.SetFieldValue(9, value); }
        }

        /// <summary>
        /// SupplierCode, SalesmanCode (51) and the other code fields are plain strings with no
        /// length check in this class.
        /// </summary>
        [NECODALProperty(10, "SATICI_KODU")]
        public String SupplierCode
        {
            get { return GetFieldStringValue(10); }
            set { this.SetFieldValue(10, value); }
        }

        /// <summary>
        /// Read with GetFieldDateValue into a non-nullable DateTime; how an empty column comes back
        /// is decided by that reader.
        /// </summary>
        [NECODALProperty(11, "STHAR_TARIH")]
        public DateTime OperationDate
        {
            get { return GetFieldDateValue(11); }
            set { this.SetFieldValue(11, value); }
        }

        /// <summary>
        /// DocumentNo is a string, like WayBillNo (58) and InvoiceNo (70), while ContractNo (69) is
        /// an Int32.
        /// </summary>
        [NECODALProperty(12, "FISNO")]
        public String DocumentNo
        {
            get { return GetFieldStringValue(12); }
            set { this.SetFieldValue(12, value); }
        }

        /// <summary>
        /// A single Char read with GetFieldCharValue; IOType and FTIRSIP (id 71) are the only two
        /// char fields in this class.
        /// </summary>
        [NECODALProperty(13, "STHAR_HTUR")]
        public Char IOType
        {
            get { return GetFieldCharValue(13); }
            set { this.SetFieldValue(13, value); }
        }

        /// <summary>
        /// Prices, quantities and totals are doubles, so sums carry binary floating-point rounding;
        /// for example, 0.1 + 0.2 gives 0.30000000000000004 rather than 0.3.
        /// </summary>
        [NECODALProperty(14, "STHAR_NF")]
        public double NetPrice
        {
            get { return GetFieldDoubleValue(14); }
            set { this.SetFieldValue(14, value); }
        }

        [NECODALProperty(15, "STHAR_BF")]
        public double GrossPrice
        {
            get { return GetFieldDoubleValue(15); }
            set { this.SetFieldValue(15, value); }
        }

        /// <summary>
        /// The property keeps its column name as it stands; STHAR_IAF_X (id 37) is a separate field
        /// with its own id.
        /// </summary>
        [NECODALProperty(16, "STHAR_IAF")]
        public double STHAR_IAF
        {
            get { return GetFieldDoubleValue(16); }
            set { this.SetFieldValue(16, value); }
        }

        [NECODALProperty(17, "OLCU_BR1")]
        public String UOM_1
        {
            get { return GetFieldStringValue(17); }
            set { this.SetFieldValue(17, value); }
        }

        [NECODALProperty(18, "OLCU_BR2")]
        public String UOM_2
        {
            get { return GetFieldStringValue(18); }
            set { this.SetFieldValue(18, value); }
        }

        [NECODALProperty(19, "OLCU_BR3")]
        public String UOM_3
        {
            get { return GetFieldStringValue(19); }
            set { this.SetFieldValue(19, value); }
        }

        /// <summary>
        /// Ids 20 to 22, 26 to 28 and 31 to 33 form three groups of three doubles whose names
        /// differ only by no suffix, 2 or 3.
        /// </summary>
        [NECODALProperty(20, "GIRISM")]
        public double QuantityPurchased
        {
            get { return GetFieldDoubleValue(20); }
            set { this.SetFieldValue(20, value); }
        }

        [NECODALProperty(21, "GIRISM2")]
        public double QuantityPurchased2
        {
            get { return GetFieldDoubleValue(21); }
            set { this.SetFieldValue(21, value); }
        }

        [NECODALProperty(22, "GIRISM3")]
        public double QuantityPurchased3
        {
            get { return GetFieldDoubleValue(22); }
            set { this.SetFieldValue(22, value); }
        }

        /// <summary>
        /// Ids 23 to 25 sit between the first two quantity groups; ids follow declaration order,
        /// not any grouping of the names.
        /// </summary>
        [NECODALProperty(23, "NETGIRISTUT")]
        public double NetPurchaseTotal
        {
            get { return GetFieldDoubleValue(23); }
            set { this.SetFieldValue(23, value); }
        }

        [NECODALProperty(24, "BRUTGIRISTUT")]
        public double GrossPurchaseTotal
        {
            get { return GetFieldDoubleValue(24); }
            set { this.SetFieldValue(24, value); }
        }

        [NECODALProperty(25, "IADEGIRISTUT")]
        public double ReturnedPurchaseTotal
        {
            get { return GetFieldDoubleValue(25); }
            set { this.SetFieldValue(25, value); }
        }

        /// <summary>
        /// The sold quantities mirror the purchased ones with the same double type, and their ids
        /// are offset by six: 20 to 26, 21 to 27, 22 to 28.
        /// </summary>
        [NECODALProperty(26, "CIKISM")]
        public double QuantitySold
        {
            get { return GetFieldDoubleValue(26); }
            set { this.SetFieldValue(26, value); }
        }

        [NECODALProperty(27, "CIKISM2")]
        public double QuantitySold2
        {
            get { return GetFieldDoubleValue(27); }
            set { this.SetFieldValue(27, value); }
        }

        [NECODALProperty(28, "CIKISM3")]
        public double QuantitySold3
        {
            get { return GetFieldDoubleValue(28); }
            set { this.SetFieldValue(28, value); }
        }

        /// <summary>
        /// The net and gross sales totals at 29 and 30 pair with the net and gross purchase totals
        /// at 23 and 24.
        /// </summary>
        [NECODALProperty(29, "NETCIKISTUT")]
        public double NetSalesTotal
        {
            get { return GetFieldDoubleValue(29); }
            set { this.SetFieldValue(29, value); }
        }

        [NECODALProperty(30, "BRUTCIKISTUT")]
        public double GrossSalesTotal
        {
            get { return GetFieldDoubleValue(30); }
            set { this.SetFieldValue(30, value); }
        }

        /// <summary>
        /// Onhand, Onhand2 and Onhand3 use ids 31 to 33, followed by the net and gross balance
        /// amounts at 34 and 35.
        /// </summary>
        [NECODALProperty(31, "BAKIYEM")]
        public double Onhand
        {
            get { return GetFieldDoubleValue(31); }
            set { this.SetFieldValue(31, value); }
        }

        [NECODALProperty(32, "BAKIYEM2")]
        public double Onhand2
        {
            get { return GetFieldDoubleValue(32); }
            set { this.SetFieldValue(32, value); }
        }

        [NECODALProperty(33, "BAKIYEM3")]
        public double Onhand3
        {
            get { return GetFieldDoubleValue(33); }
            set { this.SetFieldValue(33, value); }
        }

        [NECODALProperty(34, "NETBAKIYETUT")]
        public double NetBalanceAmount
        {
            get { return GetFieldDoubleValue(34); }
            set { this.SetFieldValue(34, value); }
        }

        [NECODALProperty(35, "BRUTBAKIYETUT")]
        public double GrossBalanceAmount
        {
            get { return GetFieldDoubleValue(35); }
            set { this.SetFieldValue(35, value); }
        }

        [NECODALProperty(36, "STHAR_ACIKLAMA")]
        public String Sthar_Description
        {
            get { return GetFieldStringValue(36); }
            set { this.SetFieldValue(36, value); }
        }

        [NECODALProperty(37, "STHAR_IAF_X")]
        public double STHAR_IAF_X
        {
            get { return GetFieldDoubleValue(37); }
            set { this.SetFieldValue(37, value); }
        }

        /// <summary>
        /// MCIKTUT keeps its column name as the property name, like STHAR_IAF and FTIRSIP.
        /// </summary>
        [NECODALProperty(38, "MCIKTUT")]
        public double MCIKTUT
        {
            get { return GetFieldDoubleValue(38); }
            set { this.SetFieldValue(38, value); }
        }

        [NECODALProperty(39, "TUR")]
        public String Family
        {
            get { return GetFieldStringValue(39); }
            set { this.SetFieldValue(39, value); }
        }

        [NECODALProperty(40, "MGRUP")]
        public String MGrup
        {
            get { return GetFieldStringValue(40); }
            set { this.SetFieldValue(40, value); }
        }

        [NECODALProperty(41, "INGISIM")]
        public String IngName
        {
            get { return GetFieldStringValue(41); }
            set { this.SetFieldValue(41, value); }
        }

        /// <summary>
        /// Ids 42 to 45 are the four double user fields and ids 46 to 49 are the four string ones;
        /// the N and S suffixes match the double and string types.
        /// </summary>
        [NECODALProperty(42, "KULL1N")]
        public double User1N
        {
            get { return GetFieldDoubleValue(42); }
            set { this.SetFieldValue(42, value); }
        }

        [NECODALProperty(43, "KULL2N")]
        public double User2N
        {
            get { return GetFieldDoubleValue(43); }
            set { this.SetFieldValue(43, value); }
        }

        [NECODALProperty(44, "KULL3N")]
        public double User3N
        {
            get { return GetFieldDoubleValue(44); }
            set { this.SetFieldValue(44, value); }
        }

        [NECODALProperty(45, "KULL4N")]
        public double User4N
        {
            get { return GetFieldDoubleValue(45); }
            set { this.SetFieldValue(45, value); }
        }

        [NECODALProperty(46, "KULL1S")]
        public String User1S
        {
            get { return GetFieldStringValue(46); }
            set { this.SetFieldValue(46, value); }
        }

        [NECODALProperty(47, "KULL2S")]
        public String User2S
        {
            get { return GetFieldStringValue(47); }
            set { this.SetFieldValue(47, value); }
        }

        [NECODALProperty(48, "KULL3S")]
        public String User3S
        {
            get { return GetFieldStringValue(48); }
            set { this.SetFieldValue(48, value); }
        }

        [NECODALProperty(49, "KULL4S")]
        public String User4S
        {
            get { return GetFieldStringValue(49); }
            set { this.SetFieldValue(49, value); }
        }

        /// <summary>
        /// A double at id 50; it is only stored and read here, and this class applies it to no
        /// other field.
        /// </summary>
        [NECODALProperty(50, "CEVRIM")]
        public double Conversion
        {
            get { return GetFieldDoubleValue(50); }
            set { this.SetFieldValue(50, value); }
        }

        [NECODALProperty(51, "PLASIYER_KODU")]
        public String SalesmanCode
        {
            get { return GetFieldStringValue(51); }
            set { this.SetFieldValue(51, value); }
        }

        /// <summary>
        /// ExtraFieldUse (52) and ExtraField (53) are adjacent, while ExtraField2 sits apart at id
        /// 63.
        /// </summary>
        [NECODALProperty(52, "EKALAN_NEDEN")]
        public String ExtraFieldUse
        {
            get { return GetFieldStringValue(52); }
            set { this.SetFieldValue(52, value); }
        }

        [NECODALProperty(53, "EKALAN")]
        public String ExtraField
        {
            get { return GetFieldStringValue(53); }
            set { this.SetFieldValue(53, value); }
        }

        [NECODALProperty(54, "AMBAR_KABULNO")]
        public String WHAcceptanceNo
        {
            get { return GetFieldStringValue(54); }
            set { this.SetFieldValue(54, value); }
        }

        /// <summary>
        /// Another byte field, the same type as FXType in ManualProviderFXInfoDAL; CompanyFXTotal
        /// and CompanyFXGift follow at ids 56 and 57.
        /// </summary>
        [NECODALProperty(55, "FIRMA_DOVTIP")]
        public byte CompFXType
        {
            get { return GetFieldByteValue(55); }
            set { this.SetFieldValue(55, value); }
        }

        [NECODALProperty(56, "FIRMA_DOVTUT")]
        public double CompanyFXTotal
        {
            get { return GetFieldDoubleValue(56); }
            set { this.SetFieldValue(56, value); }
        }

        [NECODALProperty(57, "FIRMA_DOVMAL")]
        public double CompanyFXGift
        {
            get { return GetFieldDoubleValue(57); }
            set { this.SetFieldValue(57, value); }
        }

        [NECODALProperty(58, "IRSALIYE_NO")]
        public String WayBillNo
        {
            get { return GetFieldStringValue(58); }
            set { this.SetFieldValue(58, value); }
        }

        /// <summary>
        /// The second DateTime in the class, after OperationDate at id 11.
        /// </summary>
        [NECODALProperty(59, "IRSALIYE_TARIH")]
        public DateTime WayyBillDate
        {
            get { return GetFieldDateValue(59); }
            set { this.SetFieldValue(59, value); }
        }

        /// <summary>
        /// An Int16 like WHCode, read with GetFieldSmallIntValue.
        /// </summary>
        [NECODALProperty(60, "MUH_DETAYKODU")]
        public Int16 AccDetailCode
        {
            get { return GetFieldSmallIntValue(60); }
            set { this.SetFieldValue(60, value); }
        }

        /// <summary>
        /// GiftDiscount is a double at id 61; Invoice_Gift (74) and CompanyFXGift (57) are separate
        /// fields.
        /// </summary>
        [NECODALProperty(61, "STHAR_MALFISK")]
        public double GiftDiscount
        {
            get { return GetFieldDoubleValue(61); }
            set { this.SetFieldValue(61, value); }
        }

        /// <summary>
        /// ProjectCode (62) and ProjectExplanation (65) are both strings, and nothing in this class
        /// keeps them in step.
        /// </summary>
        [NECODALProperty(62, "PROJE_KODU")]
        public String ProjectCode
        {
            get { return GetFieldStringValue(62); }
            set { this.SetFieldValue(62, value); }
        }

        [NECODALProperty(63, "EKALAN2")]
        public String ExtraField2
        {
            get { return GetFieldStringValue(63); }
            set { this.SetFieldValue(63, value); }
        }


        [NECODALProperty(64, "MUHKODU")]
        public String LedAccCode
        {
            get { return GetFieldStringValue(64); }
            set { this.SetFieldValue(64, value); }
        }

        [NECODALProperty(65, "PROJE_ACIKLAMA")]
        public String ProjectExplanation
        {
            get { return GetFieldStringValue(65); }
            set { this.SetFieldValue(65, value); }
        }

        /// <summary>
        /// Three consecutive string fields, ids 66 to 68, whose column names differ only by their
        /// digit.
        /// </summary>
        [NECODALProperty(66, "ISKONTO1_ACIKLAMA")]
        public String Disc1TypeExplanation
        {
            get { return GetFieldStringValue(66); }
            set { this.SetFieldValue(66, value); }
        }

        [NECODALProperty(67, "ISKONTO2_ACIKLAMA")]
        public String Disc2TypeExplanation
        {
            get { return GetFieldStringValue(67); }
            set { this.SetFieldValue(67, value); }
        }

        [NECODALProperty(68, "ISKONTO3_ACIKLAMA")]
        public String Disc3TypeExplanation
        {
            get { return GetFieldStringValue(68); }
            set { this.SetFieldValue(68, value); }
        }

        /// <summary>
        /// The only Int32 among ids 1 to 75, read with GetFieldIntegerValue, the same reader
        /// BranchId uses for id 1010.
        /// </summary>
        [NECODALProperty(69, "BAGLANTINO")]
        public Int32 ContractNo
        {
            get { return GetFieldIntegerValue(69); }
            set { this.SetFieldValue(69, value); }
        }

        [NECODALProperty(70, "FATURANO")]
        public String InvoiceNo
        {
            get { return GetFieldStringValue(70); }
            set { this.SetFieldValue(70, value); }
        }

        [NECODALProperty(71, "FTIRSIP")]
        public Char FTIRSIP
        {
            get { return GetFieldCharValue(71); }
            set { this.SetFieldValue(71, value); }
        }

        /// <summary>
        /// A plain string field; nothing in this class looks it up from another table.
        /// </summary>
        [NECODALProperty(72, "CARI_ISIM")]
        public String CurrAccDescription
        {
            get { return GetFieldStringValue(72); }
            set { this.SetFieldValue(72, value); }
        }

        /// <summary>
        /// Invoice_Quantity and Invoice_Gift, ids 73 and 74, are doubles like the other quantity
        /// fields.
        /// </summary>
        [NECODALProperty(73, "FAT_MIKTAR")]
        public double Invoice_Quantity
        {
            get { return GetFieldDoubleValue(73); }
            set { this.SetFieldValue(73, value); }
        }

        [NECODALProperty(74, "FAT_MALFAZLASI")]
        public double Invoice_Gift
        {
            get { return GetFieldDoubleValue(74); }
            set { this.SetFieldValue(74, value); }
        }

        /// <summary>
        /// The highest table id; ids 1 to 75 have no gaps, so the next free id in that range is 76.
        /// </summary>
        [NECODALProperty(75, "YAPKOD")]
        public string StructuringCode
        {
            get { return GetFieldStringValue(75); }
            // Calls SetFieldValue without this., which reaches the same inherited method as the
            // other setters.
            set { SetFieldValue(75, value); }
        }

        #region IBranchStdColumn Members
        /// <summary>
        /// BranchId fulfils IBranchStdColumn and is marked by BranchAttribute from
        /// TSCommonDALFields. Its id, 1010, lies well outside the 1 to 75 used by the table's own
        /// columns, so the two never collide.
        /// </summary>
        [DAL.Core.Common.TSCommonDALFields.BranchAttribute]
        public int BranchId { get { return GetFieldIntegerValue(1010); } set { SetFieldValue(1010, value); } }
        #endregion
    }
}
