/*
 * Defines the header record that the SIPAMAS classes derive from. Each property is a direct read
 * or write of one slot in the NECODALRoot field store, typed by the Get…Value call it uses. Table
 * columns use every index from 1 through 73 exactly once, plus a virtual slot at 150. The insert,
 * update, branch and entity columns use indices from 0x3e8 upward. Two enum properties give a
 * typed view over a raw char or byte column, and EntityBranchId wraps the record itself. The class
 * carries no NECODALClass attribute; TBLSipamasDAL and its subclasses supply one.
 */
namespace Dorlevel.DAL.Core.Invoice
{
    using Dorlevel.Core;
    using Dorlevel.Database.DAL;
    using static Dorlevel.Database.DAL.DALIUStdColumn;
    using Dorlevel.DAL.Common;
    using Dorlevel.DAL.Core.Common;
    using static Dorlevel.DAL.Core.Common.TSCommonDALFields;
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Implements the same standard-column interfaces as TblCRMAnkGrupDAL, and the properties
    /// behind them use the same indices (0x3e8, 0x3e9, 0x3ea, 0x3eb, 0x3f2, 0x3f3). The two classes
    /// therefore agree on where these values live.
    /// </summary>
    [Serializable, Guid("3131E743-53D8-4EF2-8A35-E882D130592E")]
    public class TBLFatuIrsBaseDAL : NECODALRoot, IInsertUpdateStdColumn, IInsertStdColumns, IUpdateStdColumns, IDALSystemFields, IUpdateDateColumn, IBranchEntityStdColumns, IBranchStdColumn, IEntityStdColumn
    {
        [InsertDateTime]
        public DateTime InsertDateTime
        {
            get
            {
                return this.GetFieldDateValue(0x3e9);
            }
            set
            {
                base.SetFieldValue(0x3e9, value);
            }
        }

        [InsertUser]
        public string InsertOwner
        {
            get
            {
                return this.GetFieldStringValue(0x3e8);
            }
            set
            {
                base.SetFieldValue(0x3e8, value);
            }
        }

        [BranchAttribute]
        public int BranchId
        {
            get
            {
                return this.GetFieldIntegerValue(0x3f2);
            }
            set
            {
                base.SetFieldValue(0x3f2, value);
            }
        }

        /// <summary>
        /// ACIKLAMA sits at 0x45 (69) here but at 1 in TblCRMAnkGrupDAL. Indices belong to each
        /// class's own layout: in this class, index 1 is FTIRSIP, not the description.
        /// </summary>
        [NECODALProperty(0x45, "ACIKLAMA")]
        public string Description
        {
            get
            {
                return this.GetFieldStringValue(0x45);
            }
            set
            {
                base.SetFieldValue(0x45, value);
            }
        }

        /// <summary>
        /// EntityId (0x3f3) and BranchId (0x3f2) are plain ints; EntityBranchId below gives a
        /// combined view over this same record.
        /// </summary>
        [EntityAttribute]
        public int EntityId
        {
            get
            {
                return this.GetFieldIntegerValue(0x3f3);
            }
            set
            {
                base.SetFieldValue(0x3f3, value);
            }
        }

        /// <summary>
        /// Uses the same pattern as TblCRMAnkGrupDAL: each get builds a new wrapper over this
        /// record, and each set calls Assign on a fresh one, so the class keeps no wrapper of its
        /// own.
        /// </summary>
        [EntityBranchIdExpression]
        public Dorlevel.DAL.Core.Common.EntityBranchId EntityBranchId
        {
            get
            {
                return new Dorlevel.DAL.Core.Common.EntityBranchId(this);
            }
            set
            {
                this.EntityBranchId.Assign(value);
            }
        }

        /// <summary>
        /// Raw stored flag for KDV_DAHILMI. IncludeVAT below is the typed view of the same slot, so
        /// writing either one changes what the other returns.
        /// </summary>
        [NECODALProperty(14, "KDV_DAHILMI")]
        public char IncludeVATAsChar
        {
            get
            {
                return this.GetFieldCharValue(14);
            }
            set
            {
                base.SetFieldValue(14, value);
            }
        }

        /// <summary>
        /// The attribute's id 15 is never passed to the field store. Both accessors go through
        /// IncludeVATAsChar at index 14 and convert with DBYesNo.
        /// </summary>
        [EnumColExpression(15, "IncludeVAT", "KDV_DAHILMI", typeof(DBYesNo))]
        public YesNo IncludeVAT
        {
            get
            {
                // Wraps the stored char in DBYesNo and returns its enum form; DBYesNo decides what
                // an unexpected char maps to.
                return new DBYesNo(this.IncludeVATAsChar).EnumValue;
            }
            set
            {
                // Converts the enum back to its char form and stores it through the raw property,
                // so index 14 is the only slot written.
                this.IncludeVATAsChar = new DBYesNo(value).ObjectValue;
            }
        }

        /// <summary>
        /// Raw byte for TIPI; Type below reads and writes this same slot.
        /// </summary>
        [NECODALProperty(11, "TIPI")]
        public byte TypeAsByte
        {
            get
            {
                return this.GetFieldByteValue(11);
            }
            set
            {
                base.SetFieldValue(11, value);
            }
        }

        /// <summary>
        /// Works like IncludeVAT: id 12 labels the column, while the value lives at index 11 and is
        /// converted with DBInvoiceType in both directions.
        /// </summary>
        [EnumColExpression(12, "Type", "TIPI", typeof(DBInvoiceType))]
        public InvoiceType Type
        {
            get
            {
                return new DBInvoiceType(this.TypeAsByte).EnumValue;
            }
            set
            {
                this.TypeAsByte = new DBInvoiceType(value).ObjectValue;
            }
        }

        /// <summary>
        /// Flagged IsVirtual and accessed through the generic GetValue&lt;double&gt; and
        /// SetFieldValue&lt;double&gt;, unlike the other amounts, which use GetFieldDoubleValue.
        /// Its index 150 lies outside the 1–73 range the stored columns use.
        /// </summary>
        [NECODALProperty(150, "SUBTOTAL", IsVirtual = true)]
        public double SubTotal
        {
            get
            {
                return base.GetValue<double>(150);
            }
            set
            {
                base.SetFieldValue<double>(150, value);
            }
        }

        /// <summary>
        /// Pairs with InsertDateTime (0x3e9) and InsertOwner (0x3e8) above; update date and owner
        /// sit one index higher, at 0x3eb and 0x3ea.
        /// </summary>
        [UpdateDateTime]
        public DateTime UpdateDateTime
        {
            get
            {
                return this.GetFieldDateValue(0x3eb);
            }
            set
            {
                base.SetFieldValue(0x3eb, value);
            }
        }

        [UpdateUserAttribute]
        public string UpdateOwner
        {
            get
            {
                return this.GetFieldStringValue(0x3ea);
            }
            set
            {
                base.SetFieldValue(0x3ea, value);
            }
        }

        [NECODALProperty(70, "SIRANO")]
        public int SortNo
        {
            get
            {
                return this.GetFieldIntegerValue(70);
            }
            set
            {
                base.SetFieldValue(70, value);
            }
        }

        [NECODALProperty(13, "ODEMETARIHI")]
        public DateTime PaymentDate
        {
            get
            {
                return this.GetFieldDateValue(13);
            }
            set
            {
                base.SetFieldValue(13, value);
            }
        }

        [NECODALProperty(31, "FIYATTARIHI")]
        public DateTime PriceDate
        {
            get
            {
                return this.GetFieldDateValue(31);
            }
            set
            {
                base.SetFieldValue(31, value);
            }
        }

        [NECODALProperty(16, "PROJE_KODU")]
        public string ProjectCode
        {
            get
            {
                return this.GetFieldStringValue(16);
            }
            set
            {
                base.SetFieldValue(16, value);
            }
        }

        /// <summary>
        /// 0x16 is 22. Hex and decimal indices are mixed in this class, so compare by value when
        /// checking for a clash: for example, 0x11 (TOPLAM_MIK) is 17 and 0x17 (CARI_KOD2) is 23.
        /// </summary>
        [NECODALProperty(0x16, "PLA_KODU")]
        public string SalesRepresantative
        {
            get
            {
                return this.GetFieldStringValue(0x16);
            }
            set
            {
                base.SetFieldValue(0x16, value);
            }
        }

        [NECODALProperty(32, "KOSULTARIHI")]
        public DateTime ConditionDate
        {
            get
            {
                return this.GetFieldDateValue(32);
            }
            set
            {
                base.SetFieldValue(32, value);
            }
        }

        [NECODALProperty(30, "KOSULKODU")]
        public string ConditionCode
        {
            get
            {
                return this.GetFieldStringValue(30);
            }
            set
            {
                base.SetFieldValue(30, value);
            }
        }

        /// <summary>
        /// KS_KODU at 73 is the highest table index in this class; the virtual SubTotal uses 150.
        /// </summary>
        [NECODALProperty(73, "KS_KODU")]
        public string CashCode
        {
            get
            {
                return this.GetFieldStringValue(73);
            }
            set
            {
                base.SetFieldValue(73, value);
            }
        }

        /// <summary>
        /// The three general discounts are spread over three index groups: amounts GEN_ISK1T..3T at
        /// 27–29, types GENISK1TIP..3TIP at 33–35, and ratios GEN_ISK1O..3O at 0x40–0x42 (64–66).
        /// Nothing here links them, so keeping them consistent is up to the caller.
        /// </summary>
        [NECODALProperty(29, "GEN_ISK3T")]
        public double GeneralDiscount3
        {
            get
            {
                return this.GetFieldDoubleValue(29);
            }
            set
            {
                base.SetFieldValue(29, value);
            }
        }

        [NECODALProperty(28, "GEN_ISK2T")]
        public double GeneralDiscount2
        {
            get
            {
                return this.GetFieldDoubleValue(28);
            }
            set
            {
                base.SetFieldValue(28, value);
            }
        }

        [NECODALProperty(27, "GEN_ISK1T")]
        public double GeneralDiscount1
        {
            get
            {
                return this.GetFieldDoubleValue(27);
            }
            set
            {
                base.SetFieldValue(27, value);
            }
        }

        /// <summary>
        /// GENELTOPLAM (6), BRUTTUTAR (5), KDV (9) and the discount totals at 7 and 8 are all
        /// stored values. No property computes one from the others, so a total is only what was
        /// last written.
        /// </summary>
        [NECODALProperty(6, "GENELTOPLAM")]
        public double FinalTotal
        {
            get
            {
                return this.GetFieldDoubleValue(6);
            }
            set
            {
                base.SetFieldValue(6, value);
            }
        }

        [NECODALProperty(20, "DOVIZTUT")]
        public double FXValue
        {
            get
            {
                return this.GetFieldDoubleValue(20);
            }
            set
            {
                base.SetFieldValue(20, value);
            }
        }

        [NECODALProperty(21, "DOVIZTIP")]
        public byte FXType
        {
            get
            {
                return this.GetFieldByteValue(21);
            }
            set
            {
                base.SetFieldValue(21, value);
            }
        }

        [NECODALProperty(19, "MALFAZLASIKDVSI")]
        public double VATofFreeGift
        {
            get
            {
                return this.GetFieldDoubleValue(19);
            }
            set
            {
                base.SetFieldValue(19, value);
            }
        }

        [NECODALProperty(18, "KDV_DAHIL_BRUT_TOP")]
        public double VATIncludedGrossTotal
        {
            get
            {
                return this.GetFieldDoubleValue(18);
            }
            set
            {
                base.SetFieldValue(18, value);
            }
        }

        [NECODALProperty(37, "EXGUMRUKNO")]
        public string ExCustomsNo
        {
            get
            {
                return this.GetFieldStringValue(37);
            }
            set
            {
                base.SetFieldValue(37, value);
            }
        }

        /// <summary>
        /// The export columns take indices 36 to 40: EXPORTTYPE (byte), EXGUMRUKNO, EXGUMTARIH,
        /// EXFIILITARIH and EXPORTREFNO.
        /// </summary>
        [NECODALProperty(36, "EXPORTTYPE")]
        public byte ExportType
        {
            get
            {
                return this.GetFieldByteValue(36);
            }
            set
            {
                base.SetFieldValue(36, value);
            }
        }

        /// <summary>
        /// Like KAPATILMIS, KOD1 and KOD2, this flag is a single char read with GetFieldCharValue.
        /// Unlike KDV_DAHILMI, it has no typed enum view.
        /// </summary>
        [NECODALProperty(50, "HIZMET_FAT")]
        public char ServiceInv
        {
            get
            {
                return this.GetFieldCharValue(50);
            }
            set
            {
                base.SetFieldValue(50, value);
            }
        }

        /// <summary>
        /// ODEMEGUNU is read as a 32-bit int, while KOSVADEGUNU further down is a short, so a value
        /// above 32767 fits here but not there.
        /// </summary>
        [NECODALProperty(10, "ODEMEGUNU")]
        public int PaymentDay
        {
            get
            {
                return this.GetFieldIntegerValue(10);
            }
            set
            {
                base.SetFieldValue(10, value);
            }
        }

        [NECODALProperty(45, "ODEKOD")]
        public string PaymentCode
        {
            get
            {
                return this.GetFieldStringValue(45);
            }
            set
            {
                base.SetFieldValue(45, value);
            }
        }

        [NECODALProperty(46, "BRMALIYET")]
        public double UnitCost
        {
            get
            {
                return this.GetFieldDoubleValue(46);
            }
            set
            {
                base.SetFieldValue(46, value);
            }
        }

        [NECODALProperty(48, "YAPKOD")]
        public string ConfCode
        {
            get
            {
                return this.GetFieldStringValue(48);
            }
            set
            {
                base.SetFieldValue(48, value);
            }
        }

        [NECODALProperty(9, "KDV")]
        public double VAT
        {
            get
            {
                return this.GetFieldDoubleValue(9);
            }
            set
            {
                base.SetFieldValue(9, value);
            }
        }

        [NECODALProperty(5, "BRUTTUTAR")]
        public double Total
        {
            get
            {
                return this.GetFieldDoubleValue(5);
            }
            set
            {
                base.SetFieldValue(5, value);
            }
        }

        [NECODALProperty(24, "KOD1")]
        public char SpecialCode1
        {
            get
            {
                return this.GetFieldCharValue(24);
            }
            set
            {
                base.SetFieldValue(24, value);
            }
        }

        [NECODALProperty(25, "KOD2")]
        public char SpecialCode2
        {
            get
            {
                return this.GetFieldCharValue(25);
            }
            set
            {
                base.SetFieldValue(25, value);
            }
        }

        [NECODALProperty(26, "SIPARIS_TEST")]
        public DateTime DeliveryDate
        {
            get
            {
                return this.GetFieldDateValue(26);
            }
            set
            {
                base.SetFieldValue(26, value);
            }
        }

        /// <summary>
        /// KOSVADEGUNU is a short read with GetFieldSmallIntValue, as are the three discount-type
        /// columns and the two branch numbers below.
        /// </summary>
        [NECODALProperty(47, "KOSVADEGUNU")]
        public short ConditionDueDay
        {
            get
            {
                return this.GetFieldSmallIntValue(47);
            }
            set
            {
                base.SetFieldValue(47, value);
            }
        }

        [NECODALProperty(33, "GENISK1TIP")]
        public short GenDisc1Type
        {
            get
            {
                return this.GetFieldSmallIntValue(33);
            }
            set
            {
                base.SetFieldValue(33, value);
            }
        }

        [NECODALProperty(34, "GENISK2TIP")]
        public short GenDisc2Type
        {
            get
            {
                return this.GetFieldSmallIntValue(34);
            }
            set
            {
                base.SetFieldValue(34, value);
            }
        }

        [NECODALProperty(35, "GENISK3TIP")]
        public short GenDisc3Type
        {
            get
            {
                return this.GetFieldSmallIntValue(35);
            }
            set
            {
                base.SetFieldValue(35, value);
            }
        }

        /// <summary>
        /// The indices from here to 0x44 are mostly written in hex; 0x33 is 51, following
        /// HIZMET_FAT at 50.
        /// </summary>
        [NECODALProperty(0x33, "VADEBAZT")]
        public DateTime BaseDueDate
        {
            get
            {
                return this.GetFieldDateValue(0x33);
            }
            set
            {
                base.SetFieldValue(0x33, value);
            }
        }

        [NECODALProperty(0x34, "KAPATILMIS")]
        public char Closed
        {
            get
            {
                return this.GetFieldCharValue(0x34);
            }
            set
            {
                base.SetFieldValue(0x34, value);
            }
        }

        [NECODALProperty(0x35, "S_YEDEK1")]
        public string ReservedString1
        {
            get
            {
                return this.GetFieldStringValue(0x35);
            }
            set
            {
                base.SetFieldValue(0x35, value);
            }
        }

        [NECODALProperty(0x36, "S_YEDEK2")]
        public string ReservedString2
        {
            get
            {
                return this.GetFieldStringValue(0x36);
            }
            set
            {
                base.SetFieldValue(0x36, value);
            }
        }

        [NECODALProperty(0x37, "F_YEDEK3")]
        public double ReservedFloat3
        {
            get
            {
                return this.GetFieldDoubleValue(0x37);
            }
            set
            {
                base.SetFieldValue(0x37, value);
            }
        }

        [NECODALProperty(0x38, "F_YEDEK4")]
        public double ReservedFloat4
        {
            get
            {
                return this.GetFieldDoubleValue(0x38);
            }
            set
            {
                base.SetFieldValue(0x38, value);
            }
        }

        [NECODALProperty(0x39, "F_YEDEK5")]
        public double ReservedFloat5
        {
            get
            {
                return this.GetFieldDoubleValue(0x39);
            }
            set
            {
                base.SetFieldValue(0x39, value);
            }
        }

        [NECODALProperty(0x3a, "C_YEDEK6")]
        public char ReservedChar6
        {
            get
            {
                return this.GetFieldCharValue(0x3a);
            }
            set
            {
                base.SetFieldValue(0x3a, value);
            }
        }

        [NECODALProperty(0x3b, "B_YEDEK7")]
        public byte ReservedByte7
        {
            get
            {
                return this.GetFieldByteValue(0x3b);
            }
            set
            {
                base.SetFieldValue(0x3b, value);
            }
        }

        /// <summary>
        /// Written as decimal 60 where its neighbours use hex; 60 is 0x3c, so the run 0x3b, 60,
        /// 0x3d has no gap.
        /// </summary>
        [NECODALProperty(60, "I_YEDEK8")]
        public short ReservedInt8
        {
            get
            {
                return this.GetFieldSmallIntValue(60);
            }
            set
            {
                base.SetFieldValue(60, value);
            }
        }

        [NECODALProperty(0x3d, "L_YEDEK9")]
        public int ReservedLong9
        {
            get
            {
                return this.GetFieldIntegerValue(0x3d);
            }
            set
            {
                base.SetFieldValue(0x3d, value);
            }
        }

        /// <summary>
        /// 0x3f is 63: index 62 inside the reserved run belongs to AMBAR_KBLNO (WHAccepNo), so
        /// D_YEDEK10 follows L_YEDEK9 at 0x3d (61) with one slot skipped.
        /// </summary>
        [NECODALProperty(0x3f, "D_YEDEK10")]
        public DateTime ReservedDate10
        {
            get
            {
                return this.GetFieldDateValue(0x3f);
            }
            set
            {
                base.SetFieldValue(0x3f, value);
            }
        }

        [NECODALProperty(0x40, "GEN_ISK1O")]
        public double GenDisc1Ratio
        {
            get
            {
                return this.GetFieldDoubleValue(0x40);
            }
            set
            {
                base.SetFieldValue(0x40, value);
            }
        }

        [NECODALProperty(0x41, "GEN_ISK2O")]
        public double GenDisc2Ratio
        {
            get
            {
                return this.GetFieldDoubleValue(0x41);
            }
            set
            {
                base.SetFieldValue(0x41, value);
            }
        }

        [NECODALProperty(0x42, "GEN_ISK3O")]
        public double GenDisc3Ratio
        {
            get
            {
                return this.GetFieldDoubleValue(0x42);
            }
            set
            {
                base.SetFieldValue(0x42, value);
            }
        }

        /// <summary>
        /// FAT_ALTM1 at 0x43 (67) and FAT_ALTM2 at 0x44 (68) end the hex run, just before ACIKLAMA
        /// at 0x45 (69).
        /// </summary>
        [NECODALProperty(0x43, "FAT_ALTM1")]
        public double Cost1
        {
            get
            {
                return this.GetFieldDoubleValue(0x43);
            }
            set
            {
                base.SetFieldValue(0x43, value);
            }
        }

        [NECODALProperty(0x44, "FAT_ALTM2")]
        public double Cost2
        {
            get
            {
                return this.GetFieldDoubleValue(0x44);
            }
            set
            {
                base.SetFieldValue(0x44, value);
            }
        }

        /// <summary>
        /// These two branch numbers are stored as shorts and are separate from BranchId at 0x3f2,
        /// an int among the standard columns.
        /// </summary>
        [NECODALProperty(44, "GITSUBE_KODU")]
        public short IssuedBranchId
        {
            get
            {
                return this.GetFieldSmallIntValue(44);
            }
            set
            {
                base.SetFieldValue(44, value);
            }
        }

        [NECODALProperty(43, "GELSUBE_KODU")]
        public short ReceivedBranchId
        {
            get
            {
                return this.GetFieldSmallIntValue(43);
            }
            set
            {
                base.SetFieldValue(43, value);
            }
        }

        /// <summary>
        /// FTIRSIP at index 1 is the first entry in the {1, 2, 3} array that the SIPAMAS classes
        /// pass to NECODALClass; FATIRS_NO (2) and CARI_KODU (3) are the other two.
        /// </summary>
        [NECODALProperty(1, "FTIRSIP")]
        public string UseType
        {
            get
            {
                return this.GetFieldStringValue(1);
            }
            set
            {
                base.SetFieldValue(1, value);
            }
        }

        [NECODALProperty(40, "EXPORTREFNO")]
        public string ExportRefNo
        {
            get
            {
                return this.GetFieldStringValue(40);
            }
            set
            {
                base.SetFieldValue(40, value);
            }
        }

        /// <summary>
        /// AMBAR_KBLNO takes index 62, which lies inside the reserved run 0x35–0x3f.
        /// </summary>
        [NECODALProperty(62, "AMBAR_KBLNO")]
        public string WHAccepNo
        {
            get
            {
                return this.GetFieldStringValue(62);
            }
            set
            {
                base.SetFieldValue(62, value);
            }
        }

        [NECODALProperty(39, "EXFIILITARIH")]
        public DateTime ExActDate
        {
            get
            {
                return this.GetFieldDateValue(39);
            }
            set
            {
                base.SetFieldValue(39, value);
            }
        }

        [NECODALProperty(38, "EXGUMTARIH")]
        public DateTime ExCustomsDate
        {
            get
            {
                return this.GetFieldDateValue(38);
            }
            set
            {
                base.SetFieldValue(38, value);
            }
        }

        [NECODALProperty(71, "YUVARLAMA")]
        public double Round
        {
            get
            {
                return this.GetFieldDoubleValue(71);
            }
            set
            {
                base.SetFieldValue(71, value);
            }
        }

        /// <summary>
        /// Unlike most setters here, this one and ApproveNum's use the generic
        /// SetFieldValue&lt;T&gt;. ApproveNum also reads through GetValue&lt;int&gt; rather than
        /// GetFieldIntegerValue.
        /// </summary>
        [NECODALProperty(41, "ONAYTIPI")]
        public char ApproveType
        {
            get
            {
                return this.GetFieldCharValue(41);
            }
            set
            {
                base.SetFieldValue<char>(41, value);
            }
        }

        [NECODALProperty(42, "ONAYNUM")]
        public int ApproveNum
        {
            get
            {
                return this.GetValue<int>(42);
            }
            set
            {
                base.SetFieldValue<int>(42, value);
            }
        }

        /// <summary>
        /// YEDEK (char, 72) and YEDEK2 (string, 49) are separate from the numbered reserved set at
        /// 0x35–0x3f.
        /// </summary>
        [NECODALProperty(72, "YEDEK")]
        public char Reserved
        {
            get
            {
                return this.GetFieldCharValue(72);
            }
            set
            {
                base.SetFieldValue(72, value);
            }
        }

        [NECODALProperty(49, "YEDEK2")]
        public string Reserved2
        {
            get
            {
                return this.GetFieldStringValue(49);
            }
            set
            {
                base.SetFieldValue(49, value);
            }
        }

        [NECODALProperty(2, "FATIRS_NO")]
        public string DocumentNumber
        {
            get
            {
                return this.GetFieldStringValue(2);
            }
            set
            {
                base.SetFieldValue(2, value);
            }
        }

        /// <summary>
        /// CARI_KODU is at index 3 here, while the customer-visibility record stores the same
        /// column name at index 1.
        /// </summary>
        [NECODALProperty(3, "CARI_KODU")]
        public string CustomerId
        {
            get
            {
                return this.GetFieldStringValue(3);
            }
            set
            {
                base.SetFieldValue(3, value);
            }
        }

        [NECODALProperty(4, "TARIH")]
        public DateTime Date
        {
            get
            {
                return this.GetFieldDateValue(4);
            }
            set
            {
                base.SetFieldValue(4, value);
            }
        }

        [NECODALProperty(7, "SAT_ISKT")]
        public double LineDiscountTotal
        {
            get
            {
                return this.GetFieldDoubleValue(7);
            }
            set
            {
                base.SetFieldValue(7, value);
            }
        }

        [NECODALProperty(8, "MFAZ_ISKT")]
        public double FreeGiftDiscount
        {
            get
            {
                return this.GetFieldDoubleValue(8);
            }
            set
            {
                base.SetFieldValue(8, value);
            }
        }

        /// <summary>
        /// 0x11 is 17, between PROJE_KODU (16) and KDV_DAHIL_BRUT_TOP (18).
        /// </summary>
        [NECODALProperty(0x11, "TOPLAM_MIK")]
        public double TotalQuantity
        {
            get
            {
                return this.GetFieldDoubleValue(0x11);
            }
            set
            {
                base.SetFieldValue(0x11, value);
            }
        }

        /// <summary>
        /// 0x17 is 23, right after PLA_KODU at 0x16 (22). It is a separate string column from
        /// CARI_KODU at 3.
        /// </summary>
        [NECODALProperty(0x17, "CARI_KOD2")]
        public string DeliveryCurrentAccount
        {
            get
            {
                return this.GetFieldStringValue(0x17);
            }
            set
            {
                base.SetFieldValue(0x17, value);
            }
        }
    }
}
