namespace Dorlevel.DAL.Core.Inventory
{
    using Dorlevel.DAL.Common;
    using Dorlevel.DAL.Core.Common;
    using Dorlevel.DAL.Core.Invoice;
    using Dorlevel.Database.DAL;
    using Dorlevel.Packages;
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Class representing the data access layer of the product transactions.
    /// </summary>
    [Serializable]
    [Guid("9401BC86-CDD6-4B9F-B210-7CE1BB0AE561")]
    public class TBLStHarBaseDAL : NECODALRoot, CommonDALFields.IRecIdStdColumn, TSCommonDALFields.IBranchStdColumn, IDALSystemFields
    {
        #region Product & Quantity Properties

        /// <summary>
        /// Gets or sets the Product Code.
        /// </summary>
        [NECODALPropertyAttribute(0, "STOK_KODU")]
        public string Code
        {
            // Each accessor passes a slot index that must equal the first argument of its property
            // attribute. If the two drift apart, the property reads and writes a different slot
            // than the column its attribute names. This class has no table attribute, so the table
            // comes from the subclass that maps it, such as TBLSIPATRA.
            get { return base.GetFieldStringValue(0); }
            set { base.SetFieldValue(0, value); }
        }

        /// <summary>
        /// Gets or sets the Document Number.
        /// </summary>
        [NECODALPropertyAttribute(1, "FISNO")]
        public string DocumentNo
        {
            get { return base.GetFieldStringValue(1); }
            set { base.SetFieldValue(1, value); }
        }

        /// <summary>
        /// Gets or sets the Operation Date.
        /// </summary>
        [NECODALPropertyAttribute(2, "STHAR_TARIH")]
        public DateTime OperationDate
        {
            // GetFieldDateValue returns a DateTime, which is a value type, so this property never
            // yields null. The base accessor decides how an empty column maps to a DateTime. The
            // same holds for every other date slot here.
            get { return base.GetFieldDateValue(2); }
            set { base.SetFieldValue(2, value); }
        }

        /// <summary>
        /// Gets or sets the STHAR_ACIKLAMA property.
        /// </summary>
        [NECODALPropertyAttribute(3, "STHAR_ACIKLAMA")]
        public string Sthar_Description
        {
            get { return base.GetFieldStringValue(3); }
            set { base.SetFieldValue(3, value); }
        }

        /// <summary>
        /// Gets or sets the Document Type.
        /// </summary>
        [NECODALPropertyAttribute(4, "STHAR_FTIRSIP")]
        public string DocumentType
        {
            get { return base.GetFieldStringValue(4); }
            set { base.SetFieldValue(4, value); }
        }

        /// <summary>
        /// Gets or sets the SIRA property.
        /// </summary>
        [NECODALPropertyAttribute(5, "SIRA")]
        public int RecPos
        {
            // SIRA is held as a 32-bit int, so values outside the int range cannot pass through
            // this property.
            get { return base.GetFieldIntegerValue(5); }
            set { base.SetFieldValue(5, value); }
        }

        /// <summary>
        /// Gets or sets the IOCode.
        /// </summary>
        [NECODALPropertyAttribute(6, "STHAR_GCKOD")]
        public char IOCode
        {
            // IOCode, IOType and ApproveType each hold a single character, not a string. Only the
            // first character of a longer code could be kept here.
            get { return base.GetFieldCharValue(6); }
            set { base.SetFieldValue<char>(6, value); }
        }

        /// <summary>
        /// Gets or sets the IOType.
        /// </summary>
        [NECODALPropertyAttribute(7, "STHAR_HTUR")]
        public char IOType
        {
            get { return base.GetFieldCharValue(7); }
            set { base.SetFieldValue<char>(7, value); }
        }

        /// <summary>
        /// Gets or sets the ApproveType.
        /// </summary>
        [NECODALPropertyAttribute(8, "ONAYTIPI")]
        public char ApproveType
        {
            get { return base.GetFieldCharValue(8); }
            set { base.SetFieldValue<char>(8, value); }
        }

        /// <summary>
        /// Gets or sets the ApproveNum property.
        /// </summary>
        [NECODALPropertyAttribute(9, "ONAYNUM")]
        public int ApproveNum
        {
            // ApproveNum is read through the generic GetValue<int>, unlike the other int slots,
            // which use GetFieldIntegerValue. How it treats an empty column follows that accessor.
            get { return base.GetValue<int>(9); }
            set { base.SetFieldValue<int>(9, value); }
        }

        /// <summary>
        /// Gets or sets the Quantity.
        /// </summary>
        [NECODALPropertyAttribute(10, "STHAR_GCMIK")]
        public double Quantity
        {
            // Quantities are binary doubles, so compare them with a tolerance rather than with ==.
            // For example, 0.1 + 0.2 gives 0.30000000000000004, not 0.3.
            get { return base.GetFieldDoubleValue(10); }
            set { base.SetFieldValue(10, value); }
        }

        /// <summary>
        /// Gets or sets the STHAR_GCMIK2 property.
        /// </summary>
        [NECODALPropertyAttribute(11, "STHAR_GCMIK2")]
        public double Quantity2
        {
            get { return base.GetFieldDoubleValue(11); }
            set { base.SetFieldValue(11, value); }
        }

        /// <summary>
        /// Gets or sets the Conversion property.
        /// </summary>
        [NECODALPropertyAttribute(12, "CEVRIM")]
        public double Conversion
        {
            // Conversion is stored on its own and is never recomputed from Quantity and Quantity2
            // in this class. Setting one of the three leaves the other two unchanged.
            get { return base.GetFieldDoubleValue(12); }
            set { base.SetFieldValue(12, value); }
        }

        /// <summary>
        /// Gets or sets the STHAR_NF property.
        /// </summary>
        [NECODALPropertyAttribute(14, "STHAR_NF")]
        public double NetTotal
        {
            // Slot 13 is not mapped, so the index jumps from 12 to 14. Renumbering the later
            // properties to close the gap would bind each of them to a different slot.
            get { return base.GetFieldDoubleValue(14); }
            set { base.SetFieldValue(14, value); }
        }

        /// <summary>
        /// Gets or sets the Total property.
        /// </summary>
        [NECODALPropertyAttribute(15, "STHAR_BF")]
        public double Total
        {
            get { return base.GetFieldDoubleValue(15); }
            set { base.SetFieldValue(15, value); }
        }

        /// <summary>
        /// Gets or sets the STHAR_IAF property.
        /// </summary>
        [NECODALPropertyAttribute(16, "STHAR_IAF")]
        public double STHAR_IAF
        {
            get { return base.GetFieldDoubleValue(16); }
            set { base.SetFieldValue(16, value); }
        }

        /// <summary>
        /// Gets or sets the VAT property.
        /// </summary>
        [NECODALPropertyAttribute(17, "STHAR_KDV")]
        public double VAT
        {
            // VAT, Total and NetTotal are independent slots, and none is derived from the others
            // here. Callers that change one must set the rest themselves.
            get { return base.GetFieldDoubleValue(17); }
            set { base.SetFieldValue(17, value); }
        }

        /// <summary>
        /// Gets or sets the WHCode property.
        /// </summary>
        [NECODALPropertyAttribute(18, "DEPO_KODU")]
        public short WHCode
        {
            // DEPO_KODU is a short, so warehouse codes range from -32768 to 32767. A larger code
            // cannot be set through this property.
            get { return base.GetFieldSmallIntValue(18); }
            set { base.SetFieldValue(18, value); }
        }

        /// <summary>
        /// Gets or sets the LineDisc property.
        /// </summary>
        [NECODALPropertyAttribute(19, "STHAR_SATISK")]
        public double LineDisc
        {
            // Six discount values live in slots 19, 21 and 27 to 30. GiftDiscount at slot 20 sits
            // between the first two, so the discount indexes are not contiguous.
            get { return base.GetFieldDoubleValue(19); }
            set { base.SetFieldValue(19, value); }
        }

        /// <summary>
        /// Gets or sets the STHAR_MALFISK property.
        /// </summary>
        [NECODALPropertyAttribute(20, "STHAR_MALFISK")]
        public double GiftDiscount
        {
            get { return base.GetFieldDoubleValue(20); }
            set { base.SetFieldValue(20, value); }
        }

        /// <summary>
        /// Gets or sets the STHAR_SATISK2 property.
        /// </summary>
        [NECODALPropertyAttribute(21, "STHAR_SATISK2")]
        public double LineDisc2
        {
            get { return base.GetFieldDoubleValue(21); }
            set { base.SetFieldValue(21, value); }
        }

        /// <summary>
        /// Gets or sets the ListPrice property.
        /// </summary>
        [NECODALPropertyAttribute(22, "LISTE_FIAT")]
        public byte ListPrice
        {
            // ListPrice is a byte. It holds only a whole number from 0 to 255, with no fraction.
            get { return base.GetFieldByteValue(22); }
            set { base.SetFieldValue(22, value); }
        }

        /// <summary>
        /// Gets or sets the FXType.
        /// </summary>
        [NECODALPropertyAttribute(23, "STHAR_DOVTIP")]
        public byte FXType
        {
            // FXType and PromotionCode are bytes limited to 0 to 255. Casting a larger int to byte
            // in unchecked code keeps only the low eight bits, so 256 becomes 0.
            get { return base.GetFieldByteValue(23); }
            set { base.SetFieldValue(23, value); }
        }

        /// <summary>
        /// Gets or sets the PromotionCode
        /// </summary>
        [NECODALPropertyAttribute(24, "PROMASYON_KODU")]
        public byte PromotionCode
        {
            get { return base.GetFieldByteValue(24); }
            set { base.SetFieldValue(24, value); }
        }

        /// <summary>
        /// Gets or sets FXPrice
        /// </summary>
        [NECODALPropertyAttribute(25, "STHAR_DOVFIAT")]
        public double FXPrice
        {
            get { return base.GetFieldDoubleValue(25); }
            set { base.SetFieldValue(25, value); }
        }

        /// <summary>
        /// Gets or sets the PaymentDay property.
        /// </summary>
        [NECODALPropertyAttribute(26, "STHAR_ODEGUN")]
        public short PaymentDay
        {
            // PaymentDay is a short, so day counts above 32767 cannot be stored.
            get { return base.GetFieldSmallIntValue(26); }
            set { base.SetFieldValue(26, value); }
        }

        /// <summary>
        /// Gets or sets the LineDiscount3 property.
        /// </summary>
        [NECODALPropertyAttribute(27, "STRA_SATISK3")]
        public double LineDiscount3
        {
            get { return base.GetFieldDoubleValue(27); }
            set { base.SetFieldValue(27, value); }
        }

        /// <summary>
        /// Gets or sets the LineDiscount4 property.
        /// </summary>
        [NECODALPropertyAttribute(28, "STRA_SATISK4")]
        public double LineDiscount4
        {
            get { return base.GetFieldDoubleValue(28); }
            set { base.SetFieldValue(28, value); }
        }

        /// <summary>
        /// Gets or sets the LineDiscount5 property.
        /// </summary>
        [NECODALPropertyAttribute(29, "STRA_SATISK5")]
        public double LineDiscount5
        {
            get { return base.GetFieldDoubleValue(29); }
            set { base.SetFieldValue(29, value); }
        }

        /// <summary>
        /// Gets or sets the LineDiscount6 
        /// </summary>
        [NECODALPropertyAttribute(30, "STRA_SATISK6")]
        public double LineDiscount6
        {
            get { return base.GetFieldDoubleValue(30); }
            set { base.SetFieldValue(30, value); }
        }

        /// <summary>
        /// Gets or sets the STHAR_BGTIP property.
        /// </summary>
        [NECODALPropertyAttribute(31, "STHAR_BGTIP")]
        public string STHAR_BGTIP
        {
            // The property name repeats the column name STHAR_BGTIP unchanged.
            get { return base.GetFieldStringValue(31); }
            set { base.SetFieldValue(31, value); }
        }

        /// <summary>
        /// Gets or sets the Sthar_Code1.
        /// </summary>
        [NECODALPropertyAttribute(32, "STHAR_KOD1")]
        public string Sthar_Code1
        {
            get { return base.GetFieldStringValue(32); }
            set { base.SetFieldValue(32, value); }
        }

        /// <summary>
        /// Gets or sets the Sthar_Code2.
        /// </summary>
        [NECODALPropertyAttribute(33, "STHAR_KOD2")]
        public string Sthar_Code2
        {
            get { return base.GetFieldStringValue(33); }
            set { base.SetFieldValue(33, value); }
        }

        /// <summary>
        /// Gets or sets the OrderNo
        /// </summary>
        [NECODALPropertyAttribute(34, "STHAR_SIPNUM")]
        public string OrderNo
        {
            get { return base.GetFieldStringValue(34); }
            set { base.SetFieldValue(34, value); }
        }

        /// <summary>
        /// Gets or sets the LineCustomerCode
        /// </summary>
        [NECODALPropertyAttribute(35, "STHAR_CARIKOD")]
        public string LineCustomerCode
        {
            get { return base.GetFieldStringValue(35); }
            set { base.SetFieldValue(35, value); }
        }

        /// <summary>
        /// Gets or sets the OrderType
        /// </summary>
        [NECODALPropertyAttribute(36, "STHAR_SIP_TURU")]
        public string OrderType
        {
            get { return base.GetFieldStringValue(36); }
            set { base.SetFieldValue(36, value); }
        }

        /// <summary>
        /// Gets or sets the SalesMan.
        /// </summary>
        [NECODALPropertyAttribute(37, "PLASIYER_KODU")]
        public string SalesMan
        {
            get { return base.GetFieldStringValue(37); }
            set { base.SetFieldValue(37, value); }
        }

        /// <summary>
        /// Gets or sets ExtraFieldUse
        /// </summary>
        [NECODALPropertyAttribute(38, "EKALAN_NEDEN")]
        public string ExtraFieldUse
        {
            get { return base.GetFieldStringValue(38); }
            set { base.SetFieldValue(38, value); }
        }

        /// <summary>
        /// Gets or sets the ExtraField.
        /// </summary>
        [NECODALPropertyAttribute(39, "EKALAN")]
        public string ExtraField
        {
            get { return base.GetFieldStringValue(39); }
            set { base.SetFieldValue(39, value); }
        }

        /// <summary>
        /// Gets or sets the ExtraField1
        /// </summary>
        [NECODALPropertyAttribute(40, "EKALAN1")]
        public string ExtraField1
        {
            get { return base.GetFieldStringValue(40); }
            set { base.SetFieldValue(40, value); }
        }

        /// <summary>
        /// Gets or sets DenQuantiy
        /// </summary>
        [NECODALPropertyAttribute(41, "REDMIK")]
        public double DenQuantiy
        {
            // DenQuantiy is a double like the other quantity slots, while DenUse next to it is a
            // byte from 0 to 255.
            get { return base.GetFieldDoubleValue(41); }
            set { base.SetFieldValue(41, value); }
        }

        /// <summary>
        /// Gets or sets the DenUse
        /// </summary>
        [NECODALPropertyAttribute(42, "REDNEDEN")]
        public byte DenUse
        {
            get { return base.GetFieldByteValue(42); }
            set { base.SetFieldValue(42, value); }
        }

        /// <summary>
        /// Gets or sets the OrderControlNo
        /// </summary>
        [NECODALPropertyAttribute(43, "STRA_SIPKONT")]
        public short OrderControlNo
        {
            // STRA_SIPKONT is a short, limited to -32768 to 32767.
            get { return base.GetFieldSmallIntValue(43); }
            set { base.SetFieldValue(43, value); }
        }

        /// <summary>
        /// Gets or sets the WHAcceptanceNo
        /// </summary>
        [NECODALPropertyAttribute(44, "AMBAR_KABULNO")]
        public string WHAcceptanceNo
        {
            get { return base.GetFieldStringValue(44); }
            set { base.SetFieldValue(44, value); }
        }

        /// <summary>
        /// Gets or sets CompFXType
        /// </summary>
        [NECODALPropertyAttribute(45, "FIRMA_DOVTIP")]
        public byte CompFXType
        {
            // CompFXType is a byte, like FXType. CompanyFXTotal and CompanyFXGift are separate
            // doubles and are not derived from any other slot.
            get { return base.GetFieldByteValue(45); }
            set { base.SetFieldValue(45, value); }
        }

        /// <summary>
        /// Gets or sets the CompanyFXTotal
        /// </summary>
        [NECODALPropertyAttribute(46, "FIRMA_DOVTUT")]
        public double CompanyFXTotal
        {
            get { return base.GetFieldDoubleValue(46); }
            set { base.SetFieldValue(46, value); }
        }

        /// <summary>
        /// Gets or sets the CompanyFXGift
        /// </summary>
        [NECODALPropertyAttribute(47, "FIRMA_DOVMAL")]
        public double CompanyFXGift
        {
            get { return base.GetFieldDoubleValue(47); }
            set { base.SetFieldValue(47, value); }
        }

        /// <summary>
        /// Gets or sets the UpdateCode
        /// </summary>
        [NECODALPropertyAttribute(48, "UPDATE_KODU")]
        public char UpdateCode
        {
            // UpdateCode holds one character, like IOCode.
            get { return base.GetFieldCharValue(48); }
            set { base.SetFieldValue(48, value); }
        }

        /// <summary>
        /// Gets or sets the WayBillNo.
        /// </summary>
        [NECODALPropertyAttribute(49, "IRSALIYE_NO")]
        public string WayBillNo
        {
            get { return base.GetFieldStringValue(49); }
            set { base.SetFieldValue(49, value); }
        }

        /// <summary>
        /// Gets or sets the WayyBillDate.
        /// </summary>
        [NECODALPropertyAttribute(50, "IRSALIYE_TARIH")]
        public DateTime WayyBillDate
        {
            get { return base.GetFieldDateValue(50); }
            set { base.SetFieldValue(50, value); }
        }

        /// <summary>
        /// Gets or sets the ConditionCode property.
        /// </summary>
        [NECODALPropertyAttribute(51, "KOSULKODU")]
        public string ConditionCode
        {
            get { return base.GetFieldStringValue(51); }
            set { base.SetFieldValue(51, value); }
        }

        /// <summary>
        /// Gets or sets the PharmacyDocType
        /// </summary>
        [NECODALPropertyAttribute(52, "ECZA_FAT_TIP")]
        public byte PharmacyDocType
        {
            get { return base.GetFieldByteValue(52); }
            set { base.SetFieldValue(52, value); }
        }

        /// <summary>
        /// Gets or sets the DeliveryDate property.
        /// </summary>
        [NECODALPropertyAttribute(53, "STHAR_TESTAR")]
        public DateTime DeliveryDate
        {
            get { return base.GetFieldDateValue(53); }
            set { base.SetFieldValue(53, value); }
        }

        /// <summary>
        /// Gets or sets the UOM property.
        /// </summary>
        [NECODALPropertyAttribute(54, "OLCUBR")]
        public byte UOM
        {
            get { return base.GetFieldByteValue(54); }
            set { base.SetFieldValue(54, value); }
        }

        /// <summary>
        /// Gets or sets the DueDate property.
        /// </summary>
        [NECODALPropertyAttribute(55, "VADE_TARIHI")]
        public DateTime DueDate
        {
            get { return base.GetFieldDateValue(55); }
            set { base.SetFieldValue(55, value); }
        }

        /// <summary>
        /// Gets or sets the ListNo
        /// </summary>
        [NECODALPropertyAttribute(56, "LISTE_NO")]
        public string ListNo
        {
            get { return base.GetFieldStringValue(56); }
            set { base.SetFieldValue(56, value); }
        }

        /// <summary>
        /// Gets or sets ConnectionNo
        /// </summary>
        [NECODALPropertyAttribute(57, "BAGLANTI_NO")]
        public int ConnectionNo
        {
            // BAGLANTI_NO is a 32-bit int, unlike the string order and document numbers.
            get { return base.GetFieldIntegerValue(57); }
            set { base.SetFieldValue(57, value); }
        }

        /// <summary>
        /// Gets or sets the AccCode
        /// </summary>
        [NECODALPropertyAttribute(58, "MUH_KODU")]
        public string AccCode
        {
            get { return base.GetFieldStringValue(58); }
            set { base.SetFieldValue(58, value); }
        }

        /// <summary>
        /// Gets or sets the ReservedString1
        /// </summary>
        [NECODALPropertyAttribute(59, "S_YEDEK1")]
        public string ReservedString1
        {
            // Each reserved column's prefix letter matches its accessor type: S_ is string, F_ is
            // double, B_ is byte, I_ is short, L_ is int and D_ is DateTime.
            get { return base.GetFieldStringValue(59); }
            set { base.SetFieldValue(59, value); }
        }

        /// <summary>
        /// Gets or sets the ReservedString2
        /// </summary>
        [NECODALPropertyAttribute(60, "S_YEDEK2")]
        public string ReservedString2
        {
            get { return base.GetFieldStringValue(60); }
            set { base.SetFieldValue(60, value); }
        }

        /// <summary>
        /// Gets or sets the ReservedFloat3
        /// </summary>
        [NECODALPropertyAttribute(61, "F_YEDEK3")]
        public double ReservedFloat3
        {
            get { return base.GetFieldDoubleValue(61); }
            set { base.SetFieldValue(61, value); }
        }

        /// <summary>
        /// Gets or sets the ReservedFloat4
        /// </summary>
        [NECODALPropertyAttribute(62, "F_YEDEK4")]
        public double ReservedFloat4
        {
            get { return base.GetFieldDoubleValue(62); }
            set { base.SetFieldValue(62, value); }
        }

        /// <summary>
        /// Gets or sets the ReservedFloat5
        /// </summary>
        [NECODALPropertyAttribute(63, "F_YEDEK5")]
        public double ReservedFloat5
        {
            get { return base.GetFieldDoubleValue(63); }
            set { base.SetFieldValue(63, value); }
        }

        /// <summary>
        /// Gets or sets the ReservedChar6
        /// </summary>
        [NECODALPropertyAttribute(64, "C_YEDEK6")]
        public string ReservedChar6
        {
            // C_YEDEK6 is read and written as a string, not as a char like IOCode.
            get { return base.GetFieldStringValue(64); }
            set { base.SetFieldValue(64, value); }
        }

        /// <summary>
        /// Gets or sets the ReservedByte7
        /// </summary>
        [NECODALPropertyAttribute(65, "B_YEDEK7")]
        public byte ReservedByte7
        {
            get { return base.GetFieldByteValue(65); }
            set { base.SetFieldValue(65, value); }
        }

        /// <summary>
        /// Gets or sets the ReservedInt8
        /// </summary>
        [NECODALPropertyAttribute(66, "I_YEDEK8")]
        public short ReservedInt8
        {
            // I_YEDEK8 is a short and L_YEDEK9 is an int, so values above 32767 fit only in the
            // second slot.
            get { return base.GetFieldSmallIntValue(66); }
            set { base.SetFieldValue(66, value); }
        }

        /// <summary>
        /// Gets or sets the ReservedLong9
        /// </summary>
        [NECODALPropertyAttribute(67, "L_YEDEK9")]
        public int ReservedLong9
        {
            get { return base.GetFieldIntegerValue(67); }
            set { base.SetFieldValue(67, value); }
        }

        /// <summary>
        /// Gets or sets the ReservedDate10
        /// </summary>
        [NECODALPropertyAttribute(68, "D_YEDEK10")]
        public DateTime ReservedDate10
        {
            get { return base.GetFieldDateValue(68); }
            set { base.SetFieldValue(68, value); }
        }

        /// <summary>
        /// Gets or sets the ProjectCode
        /// </summary>
        [NECODALPropertyAttribute(69, "PROJE_KODU")]
        public string ProjectCode
        {
            get { return base.GetFieldStringValue(69); }
            set { base.SetFieldValue(69, value); }
        }

        /// <summary>
        /// Gets or sets the PriceDate
        /// </summary>
        [NECODALPropertyAttribute(70, "FIYATTARIHI")]
        public DateTime PriceDate
        {
            get { return base.GetFieldDateValue(70); }
            set { base.SetFieldValue(70, value); }
        }

        /// <summary>
        /// Gets or sets the ConditonDate property.
        /// </summary>
        [NECODALPropertyAttribute(71, "KOSULTARIHI")]
        public DateTime ConditonDate
        {
            get { return base.GetFieldDateValue(71); }
            set { base.SetFieldValue(71, value); }
        }

        /// <summary>
        /// Gets or sets the LineDiscType1 property.
        /// </summary>
        [NECODALPropertyAttribute(72, "SATISK1TIP")]
        public short LineDiscType1
        {
            // The six SATISK type slots take consecutive indexes 72 to 77, and each is a short.
            get { return base.GetFieldSmallIntValue(72); }
            set { base.SetFieldValue(72, value); }
        }

        /// <summary>
        /// Gets or sets the LineDiscType2.
        /// </summary>
        [NECODALPropertyAttribute(73, "SATISK2TIP")]
        public short LineDiscType2
        {
            get { return base.GetFieldSmallIntValue(73); }
            set { base.SetFieldValue(73, value); }
        }

        /// <summary>
        /// Gets or sets the LineDiscType3.
        /// </summary>
        [NECODALPropertyAttribute(74, "SATISK3TIP")]
        public short LineDiscType3
        {
            get { return base.GetFieldSmallIntValue(74); }
            set { base.SetFieldValue(74, value); }
        }

        /// <summary>
        /// Gets or sets the LineDiscType4.
        /// </summary>
        [NECODALPropertyAttribute(75, "SATISK4TIP")]
        public short LineDiscType4
        {
            get { return base.GetFieldSmallIntValue(75); }
            set { base.SetFieldValue(75, value); }
        }

        /// <summary>
        /// Gets or sets the LineDiscType5.
        /// </summary>
        [NECODALPropertyAttribute(76, "SATISK5TIP")]
        public short LineDiscType5
        {
            get { return base.GetFieldSmallIntValue(76); }
            set { base.SetFieldValue(76, value); }
        }
        /// <summary>
        /// Gets or sets the LineDiscType6.
        /// </summary>
        [NECODALPropertyAttribute(77, "SATISK6TIP")]
        public short LineDiscType6
        {
            get { return base.GetFieldSmallIntValue(77); }
            set { base.SetFieldValue(77, value); }
        }

        /// <summary>
        /// Gets or sets the ExportType.
        /// </summary>
        [NECODALPropertyAttribute(78, "EXPORTTYPE")]
        public byte ExportType
        {
            // ExportType is a byte from 0 to 255. ExportQuantity next to it is a double.
            get { return base.GetFieldByteValue(78); }
            set { base.SetFieldValue(78, value); }
        }

        /// <summary>
        /// Gets or sets the ExportQuantity.
        /// </summary>
        [NECODALPropertyAttribute(79, "EXPORTMIK")]
        public double ExportQuantity
        {
            get { return base.GetFieldDoubleValue(79); }
            set { base.SetFieldValue(79, value); }
        }

        /// <summary>
        /// Gets or sets the MixAssortFreeGift.
        /// </summary>
        [NECODALPropertyAttribute(80, "KKMALF")]
        public double MixAssortFreeGift
        {
            get { return base.GetFieldDoubleValue(80); }
            set { base.SetFieldValue(80, value); }
        }

        /// <summary>
        /// Gets or sets the LineWayBillCont.
        /// </summary>
        [NECODALPropertyAttribute(81, "STRA_IRSKONT")]
        public short LineWayBillCont
        {
            get { return base.GetFieldSmallIntValue(81); }
            set { base.SetFieldValue(81, value); }
        }

        /// <summary>
        /// Gets or sets the ConfCode.
        /// </summary>
        [NECODALPropertyAttribute(82, "YAPKOD")]
        public string ConfCode
        {
            // YAPKOD and MAMYAPKOD are separate string slots, and setting one leaves the other
            // unchanged.
            get { return base.GetFieldStringValue(82); }
            set { base.SetFieldValue(82, value); }
        }

        /// <summary>
        /// Gets or sets the ProductConfCode.
        /// </summary>
        [NECODALPropertyAttribute(83, "MAMYAPKOD")]
        public string ProductConfCode
        {
            get { return base.GetFieldStringValue(83); }
            set { base.SetFieldValue(83, value); }
        }

        /// <summary>
        /// Gets or sets the SctPrice.
        /// </summary>
        [NECODALPropertyAttribute(84, "OTVFIYAT")]
        public double SctPrice
        {
            // OTVFIYAT is the last table slot, at 84. A new table column needs an index that no
            // property in this class or its subclasses already uses.
            get { return base.GetFieldDoubleValue(84); }
            set { base.SetFieldValue(84, value); }
        }

        #endregion

        #region Standard Columns Properties (Position 1000)

        /// <summary>
        /// Gets or sets IBranchStdColumn.BranchId
        /// </summary>
        [TSCommonDALFields.Branch]
        public int BranchId
        {
            // The standard columns sit at 1010 and 1020, above the table slots 0 to 84 and the
            // slots 300 to 304 used by UISipatraDAL. The Branch attribute names no column, so this
            // index exists only in the accessor.
            get { return base.GetFieldIntegerValue(1010); }
            set { base.SetFieldValue(1010, value); }
        }

        /// <summary>
        /// Gets or sets IRecIdStdColumn.RecordID
        /// </summary>
        [CommonDALFields.RecId("INCKEYNO")]
        public int RecordId
        {
            // The RecId attribute names the column INCKEYNO, while the slot index 1020 appears
            // only in the accessor. The class attributes on TBLSipatraDAL, SipatraDAL and
            // UISipatraDAL also end with 1020.
            get { return base.GetFieldIntegerValue(1020); }
            set { base.SetFieldValue(1020, value); }
        }

        #endregion
        
    }
}
