/*
 * Maps one header row of an invoice-style document onto numbered field slots held by the
 * NECODALRoot base. Each property reads and writes exactly one slot through the base's typed
 * accessors. Its NECODALProperty attribute pairs that same slot number with a column name, and
 * slots 0 to 58 run without gaps. Two properties sit outside that range: Type at 70 converts the
 * byte in slot 3 to an InvoiceType enum and back through DBInvoiceType, and TYPEASSTRING reads
 * slot 71. The class carries no NECODALClass attribute itself; NLDVSFATDAL and NLDVSIRSDAL inherit
 * every slot and add their table attribute and button columns.
 */
using System;
using Dorlevel.DAL.Common;
using Dorlevel.Database.DAL;

namespace Dorlevel.DAL.Core.Invoice
{
    /// <summary>
    /// Declares no fields of its own, so all state lives in the slots managed by NECODALRoot.
    /// </summary>
    [Serializable()]
    public class NLDVBaseFatDAL : NECODALRoot
    {
        /// <summary>
        /// Only chains to NECODALRoot, leaving slot setup to the base; the subclasses chain to this
        /// constructor in turn.
        /// </summary>
        public NLDVBaseFatDAL() : base() { }
        #region Members
        /// <summary>
        /// In every property here the attribute index and the accessor index are the same number.
        /// When adding or moving a column, change both together, or the property will be registered
        /// under one column and read another.
        /// </summary>
        [NECODALProperty(0, "FATIRS_NO")]
        public string DocumentNumber { get { return GetFieldStringValue(0); } set { SetFieldValue(0, value); } }

        /// <summary>
        /// Date, DeliveryDate and PaymentDate (slots 1, 2 and 7) are typed DateTime, which is not
        /// nullable, so an unset date cannot be told apart by null through these properties.
        /// </summary>
        [NECODALProperty(1, "TARIH")]
        public DateTime Date { get { return GetFieldDateValue(1); } set { SetFieldValue(1, value); } }

        [NECODALProperty(2, "SIPARIS_TEST")]
        public DateTime DeliveryDate { get { return GetFieldDateValue(2); } set { SetFieldValue(2, value); } }

        /// <summary>
        /// Raw byte behind the Type enum property at the end of the class. Writing here changes
        /// what Type reports, and writing Type overwrites this slot.
        /// </summary>
        [NECODALProperty(3, "TIPI")]
        public byte TypeAsByte { get { return GetFieldByteValue(3); } set { SetFieldValue(3, value); } }

        [NECODALProperty(4, "KOD1")]
        public string Code1 { get { return GetFieldStringValue(4); } set { SetFieldValue(4, value); } }

        [NECODALProperty(5, "KOD2")]
        public string Code2 { get { return GetFieldStringValue(5); } set { SetFieldValue(5, value); } }

        [NECODALProperty(6, "ACIKLAMA")]
        public string Description { get { return GetFieldStringValue(6); } set { SetFieldValue(6, value); } }


        [NECODALProperty(7, "ODEMETARIHI")]
        public DateTime PaymentDate { get { return GetFieldDateValue(7); } set { SetFieldValue(7, value); } }

        /// <summary>
        /// The only Int16 column, read through GetFieldSmallIntValue, so it holds -32768 to 32767.
        /// It is stored apart from PaymentDate in slot 7, and nothing here keeps the two
        /// consistent.
        /// </summary>
        [NECODALProperty(8, "ODEMEGUNU")]
        public Int16 PaymentDay { get { return GetFieldSmallIntValue(8); } set { SetFieldValue(8, value); } }

        /// <summary>
        /// The subclasses list slots 0 and 9 in their NECODALClass attribute and build button
        /// arguments from FATIRS_NO and CARI_KODU. These two slots should therefore keep their
        /// numbers.
        /// </summary>
        [NECODALProperty(9, "CARI_KODU")]
        public string CurrentAccountCode { get { return GetFieldStringValue(9); } set { SetFieldValue(9, value); } }

        [NECODALProperty(10, "CARI_ISIM")]
        public string CurrentAccountDescription { get { return GetFieldStringValue(10); } set { SetFieldValue(10, value); } }

        [NECODALProperty(11, "GRUP_KODU")]
        public string GroupCode { get { return GetFieldStringValue(11); } set { SetFieldValue(11, value); } }

        [NECODALProperty(12, "GRUP_ISIM")]
        public string GroupDescription { get { return GetFieldStringValue(12); } set { SetFieldValue(12, value); } }

        [NECODALProperty(13, "RAPOR_KODU1")]
        public string ReportCode1 { get { return GetFieldStringValue(13); } set { SetFieldValue(13, value); } }

        [NECODALProperty(14, "RAPOR_KODU2")]
        public string ReportCode2 { get { return GetFieldStringValue(14); } set { SetFieldValue(14, value); } }

        /// <summary>
        /// The amounts from BRUTTUTAR through GENELTOPLAM (slots 15 to 25) are plain doubles stored
        /// one by one. No property derives NetTotal, VAT or GeneralTotal from the others, so
        /// changing a discount leaves the totals as they were until the caller writes them too.
        /// </summary>
        [NECODALProperty(15, "BRUTTUTAR")]
        public double GrossTotal { get { return GetFieldDoubleValue(15); } set { SetFieldValue(15, value); } }

        [NECODALProperty(16, "SAT_ISKT")]
        public double LineDiscountTotal { get { return GetFieldDoubleValue(16); } set { SetFieldValue(16, value); } }

        [NECODALProperty(17, "MFAZ_ISKT")]
        public double FreeGiftDiscount { get { return GetFieldDoubleValue(17); } set { SetFieldValue(17, value); } }

        [NECODALProperty(18, "GEN_ISK1T")]
        public double GeneralDiscount1 { get { return GetFieldDoubleValue(18); } set { SetFieldValue(18, value); } }

        [NECODALProperty(19, "GEN_ISK2T")]
        public double GeneralDiscount2 { get { return GetFieldDoubleValue(19); } set { SetFieldValue(19, value); } }

        [NECODALProperty(20, "GEN_ISK3T")]
        public double GeneralDiscount3 { get { return GetFieldDoubleValue(20); } set { SetFieldValue(20, value); } }

        [NECODALProperty(21, "FAT_ALTM1")]
        public double SubInvoiceCost1 { get { return GetFieldDoubleValue(21); } set { SetFieldValue(21, value); } }

        [NECODALProperty(22, "FAT_ALTM2")]
        public double SubInvoiceCost2 { get { return GetFieldDoubleValue(22); } set { SetFieldValue(22, value); } }

        [NECODALProperty(23, "NET_TOPLAM")]
        public double NetTotal { get { return GetFieldDoubleValue(23); } set { SetFieldValue(23, value); } }

        [NECODALProperty(24, "KDV")]
        public double VAT { get { return GetFieldDoubleValue(24); } set { SetFieldValue(24, value); } }

        [NECODALProperty(25, "GENELTOPLAM")]
        public double GeneralTotal { get { return GetFieldDoubleValue(25); } set { SetFieldValue(25, value); } }

        [NECODALProperty(26, "TOPLAM_MIK")]
        public double TotalAmount { get { return GetFieldDoubleValue(26); } set { SetFieldValue(26, value); } }

        /// <summary>
        /// A second account code, held in its own slot apart from CARI_KODU in slot 9.
        /// </summary>
        [NECODALProperty(27, "CARI_KOD2")]
        public string DeliveryCurrentAccountCode { get { return GetFieldStringValue(27); } set { SetFieldValue(27, value); } }

        /// <summary>
        /// The ten free-text columns ACIK1 to ACIK10 take consecutive slots 28 to 37, so
        /// Description n uses slot 27 + n; for example, Description4 is slot 31.
        /// </summary>
        [NECODALProperty(28, "ACIK1")]
        public string Description1 { get { return GetFieldStringValue(28); } set { SetFieldValue(28, value); } }

        [NECODALProperty(29, "ACIK2")]
        public string Description2 { get { return GetFieldStringValue(29); } set { SetFieldValue(29, value); } }

        [NECODALProperty(30, "ACIK3")]
        public string Description3 { get { return GetFieldStringValue(30); } set { SetFieldValue(30, value); } }

        [NECODALProperty(31, "ACIK4")]
        public string Description4 { get { return GetFieldStringValue(31); } set { SetFieldValue(31, value); } }

        [NECODALProperty(32, "ACIK5")]
        public string Description5 { get { return GetFieldStringValue(32); } set { SetFieldValue(32, value); } }

        [NECODALProperty(33, "ACIK6")]
        public string Description6 { get { return GetFieldStringValue(33); } set { SetFieldValue(33, value); } }

        [NECODALProperty(34, "ACIK7")]
        public string Description7 { get { return GetFieldStringValue(34); } set { SetFieldValue(34, value); } }

        [NECODALProperty(35, "ACIK8")]
        public string Description8 { get { return GetFieldStringValue(35); } set { SetFieldValue(35, value); } }

        [NECODALProperty(36, "ACIK9")]
        public string Description9 { get { return GetFieldStringValue(36); } set { SetFieldValue(36, value); } }

        [NECODALProperty(37, "ACIK10")]
        public string Description10 { get { return GetFieldStringValue(37); } set { SetFieldValue(37, value); } }

        [NECODALProperty(38, "MALFAZLASIKDVSI")]
        public double FreeGiftVAT { get { return GetFieldDoubleValue(38); } set { SetFieldValue(38, value); } }

        [NECODALProperty(39, "YUVARLAMA")]
        public double Rounding { get { return GetFieldDoubleValue(39); } set { SetFieldValue(39, value); } }

        [NECODALProperty(40, "SATIS_KOND")]
        public string SalesCondition { get { return GetFieldStringValue(40); } set { SetFieldValue(40, value); } }

        /// <summary>
        /// Currency type as a raw byte with no enum wrapper, unlike TIPI. FxTotal in slot 42 is
        /// stored separately.
        /// </summary>
        [NECODALProperty(41, "DOVIZTIP")]
        public byte FxType { get { return GetFieldByteValue(41); } set { SetFieldValue(41, value); } }

        [NECODALProperty(42, "DOVIZTUT")]
        public double FxTotal { get { return GetFieldDoubleValue(42); } set { SetFieldValue(42, value); } }

        [NECODALProperty(43, "KS_KODU")]
        public string CashCode { get { return GetFieldStringValue(43); } set { SetFieldValue(43, value); } }

        [NECODALProperty(44, "PLA_KODU")]
        public string SalesmanCode { get { return GetFieldStringValue(44); } set { SetFieldValue(44, value); } }

        /// <summary>
        /// Slots 45 to 47 are separate from the GEN_ISK1T to GEN_ISK3T amounts in slots 18 to 20,
        /// and nothing here computes one from the other. For example, setting GeneralDiscount1Rate
        /// leaves GeneralDiscount1 unchanged.
        /// </summary>
        [NECODALProperty(45, "GEN_ISK1O")]
        public double GeneralDiscount1Rate { get { return GetFieldDoubleValue(45); } set { SetFieldValue(45, value); } }

        [NECODALProperty(46, "GEN_ISK2O")]
        public double GeneralDiscount2Rate { get { return GetFieldDoubleValue(46); } set { SetFieldValue(46, value); } }

        [NECODALProperty(47, "GEN_ISK3O")]
        public double GeneralDiscount3Rate { get { return GetFieldDoubleValue(47); } set { SetFieldValue(47, value); } }

        [NECODALProperty(48, "CARIACIK1")]
        public string CustomerDescription1 { get { return GetFieldStringValue(48); } set { SetFieldValue(48, value); } }

        [NECODALProperty(49, "PROJE_KODU")]
        public string ProjectCode { get { return GetFieldStringValue(49); } set { SetFieldValue(49, value); } }

        [NECODALProperty(50, "PROJE_ACIKLAMA")]
        public string ProjectDescription { get { return GetFieldStringValue(50); } set { SetFieldValue(50, value); } }

        [NECODALProperty(51, "ISKONTO1_ACIKLAMA")]
        public string Discount1Description { get { return GetFieldStringValue(51); } set { SetFieldValue(51, value); } }

        [NECODALProperty(52, "ISKONTO2_ACIKLAMA")]
        public string Discount2Description { get { return GetFieldStringValue(52); } set { SetFieldValue(52, value); } }

        [NECODALProperty(53, "ISKONTO3_ACIKLAMA")]
        public string Discount3Description { get { return GetFieldStringValue(53); } set { SetFieldValue(53, value); } }

        [NECODALProperty(54, "KOSUL_KODU")]
        public string ConditionCode { get { return GetFieldStringValue(54); } set { SetFieldValue(54, value); } }

        [NECODALProperty(55, "KOSUL_ACIKLAMA")]
        public string ConditionDescription { get { return GetFieldStringValue(55); } set { SetFieldValue(55, value); } }

        [NECODALProperty(56, "OTV")]
        public double Excise { get { return GetFieldDoubleValue(56); } set { SetFieldValue(56, value); } }

        [NECODALProperty(57, "ONAYTIPI")]
        public string ApprovalType { get { return GetFieldStringValue(57); } set { SetFieldValue(57, value); } }

        /// <summary>
        /// The last slot of the contiguous range. The next numbers in use are 70 and 71, so a new
        /// column can take 59 without a clash.
        /// </summary>
        [NECODALProperty(58, "ONAYNUM")]
        public int ApprovalNumber { get { return GetFieldIntegerValue(58); } set { SetFieldValue(58, value); } }


        /// <summary>
        /// A computed view over TypeAsByte rather than a slot of its own. The getter wraps the byte
        /// from slot 3 in DBInvoiceType and returns its EnumValue. The setter converts the enum
        /// back through DBInvoiceType and writes the resulting ObjectValue through TypeAsByte. The
        /// attribute registers number 70 with column TIPI and the DBInvoiceType converter, so slot
        /// 3 and expression 70 both describe the same column.
        /// </summary>
        [EnumColExpression(70, "Type", "TIPI", typeof(DBInvoiceType))]
        public InvoiceType Type { get { return new DBInvoiceType(TypeAsByte).EnumValue; } set { TypeAsByte = new DBInvoiceType(value).ObjectValue; } }

        /// <summary>
        /// Read-only. It returns the string value held in its own expression slot 71.
        /// </summary>
        [RTMColumnExpression(71, "TYPEASSTRING")]
        public string TYPEASSTRING { get { return GetValue<string>(71); } }
        #endregion

    }
}
