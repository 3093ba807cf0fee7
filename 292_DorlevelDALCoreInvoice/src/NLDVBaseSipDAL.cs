/*
 * Maps a header record onto typed properties in slots 0 to 53 with no gaps, each getter and setter
 * passing its slot to the NECODALRoot field helpers. Unlike the other DAL classes beside it, it
 * carries no RCDesc or NECODALClass attribute, and it is public and non-sealed so other classes
 * can derive from it. The transaction type is exposed three ways: TypeAsByte holds the raw byte in
 * slot 3, Type converts that byte to and from InvoiceType through DBInvoiceType, and TYPEASSTRING
 * reads a separate expression slot. Amounts, rates and totals are stored exactly as set, and
 * nothing here computes one from another.
 */
using System;

using Dorlevel.DAL.Core.Common;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Common;

namespace Dorlevel.DAL.Core.Invoice
{
    #region RCDescAttribute
    [Serializable]
    #endregion RCDescAttribute
    #region NECODALClassAttribute
    #endregion NECODALClassAttribute
    public class NLDVBaseSipDAL: NECODALRoot
    {

        #region FATIRS_NO
		/// <summary>
		/// Slots in this class start at 0, while FATANADAL starts at 1. The FATIRS_NO column sits
		/// at slot 0 here and slot 3 there, so a slot number only means something inside its own
		/// class.
		/// </summary>
		[NECODALProperty(0, "FATIRS_NO")]
        public string DocumentNumber
        {
            get
            {
                return this.GetFieldStringValue(0);
            }
            set
            {
                this.SetFieldValue(0, value);
            }
        }
        #endregion FATIRS_NO

        #region TARIH
		[NECODALProperty(1, "TARIH")]
        public System.DateTime Date
        {
            get
            {
                return this.GetFieldDateValue(1);
            }
            set
            {
                this.SetFieldValue(1, value);
            }
        }
        #endregion TARIH

        #region SIPARIS_TEST
		[NECODALProperty(2, "SIPARIS_TEST")]
        public System.DateTime DeliveryDate
        {
            get
            {
                // DeliveryDate reads the SIPARIS_TEST column as a non-nullable DateTime, kept
                // apart from Date in slot 1 and PaymentDate in slot 7.
                return this.GetFieldDateValue(2);
            }
            set
            {
                this.SetFieldValue(2, value);
            }
        }
        #endregion SIPARIS_TEST

        #region TIPI
        /// <summary>
        /// Type of the transaction. It is a ONE CHAR property. '0' basic, '1' buying, '2' selling, '3' for transit
        /// </summary>
		[NECODALProperty(3, "TIPI")]
        public byte TypeAsByte
        {
            get
            {
                // Reads the raw byte. Type below reads the same slot 3, so both always reflect
                // the last value written.
                return this.GetFieldByteValue(3);
            }
            set
            {
                this.SetFieldValue(3, value);
            }
        }
        /// <summary>
        /// Slot 70 appears only in the attribute. Both accessors go through TypeAsByte, so the enum
        /// value always reflects the byte held in slot 3.
        /// </summary>
        [EnumColExpressionAttribute(70, "Type", "TIPI", typeof(DBInvoiceType))]
        public InvoiceType Type
        {
            get
            {
                // On each read the current byte is wrapped in a new DBInvoiceType and its
                // EnumValue is returned. No result is cached, so every read converts again.
                return (new DBInvoiceType(this.TypeAsByte)).EnumValue;
            }
            set
            {
                // The enum is turned back into its stored byte through DBInvoiceType.ObjectValue
                // and written via TypeAsByte. A set followed by a get therefore passes through
                // both conversions.
                this.TypeAsByte = (new DBInvoiceType(value)).ObjectValue;
            }
        }
        /// <summary>
        /// Read-only. It returns the string value held in its own expression slot 71. There is no
        /// setter, so change the type through Type or TypeAsByte.
        /// </summary>
        [RTMColumnExpressionAttribute(71, "TYPEASSTRING")]
        public string TYPEASSTRING
        {
            get
            {

                // Nothing in this class writes slot 71, and it reads through the generic
                // GetValue<string> rather than a GetField*Value helper. Writing Type or TypeAsByte
                // goes to slot 3, not to this slot.
                return this.GetValue<string>(71);
            }
        }
        #endregion TIPI

        #region KOD1
		[NECODALProperty(4, "KOD1")]
        public string Code1
        {
            get
            {
                // KOD1 and KOD2 are strings in this class, but FATANADAL maps them as char.
                // Copying values between the two classes needs a conversion.
                return this.GetFieldStringValue(4);
            }
            set
            {
                this.SetFieldValue(4, value);
            }
        }
        #endregion KOD1

        #region KOD2
		[NECODALProperty(5, "KOD2")]
        public string Code2
        {
            get
            {
                return this.GetFieldStringValue(5);
            }
            set
            {
                this.SetFieldValue(5, value);
            }
        }
        #endregion KOD2

        #region ACIKLAMA
		[NECODALProperty(6, "ACIKLAMA")]
        public string Description
        {
            get
            {
                return this.GetFieldStringValue(6);
            }
            set
            {
                this.SetFieldValue(6, value);
            }
        }
        #endregion ACIKLAMA

        #region ODEMETARIHI
		[NECODALProperty(7, "ODEMETARIHI")]
        public System.DateTime PaymentDate
        {
            get
            {
                return this.GetFieldDateValue(7);
            }
            set
            {
                this.SetFieldValue(7, value);
            }
        }
        #endregion ODEMETARIHI

        #region ODEMEGUNU
		[NECODALProperty(8, "ODEMEGUNU")]
        public short PaymentDay
        {
            get
            {
                // PaymentDay is a short read through GetFieldSmallIntValue and is stored apart
                // from PaymentDate in slot 7. Neither value is derived from the other here.
                return this.GetFieldSmallIntValue(8);
            }
            set
            {
                this.SetFieldValue(8, value);
            }
        }
        #endregion ODEMEGUNU

        #region CARI_KODU
		[NECODALProperty(9, "CARI_KODU")]
        public string CurrentAccountCode
        {
            get
            {
                return this.GetFieldStringValue(9);
            }
            set
            {
                this.SetFieldValue(9, value);
            }
        }
        #endregion CARI_KODU

        #region CARI_ISIM
		[NECODALProperty(10, "CARI_ISIM")]
        public string CurrentAccountDescription
        {
            get
            {
                return this.GetFieldStringValue(10);
            }
            set
            {
                this.SetFieldValue(10, value);
            }
        }
        #endregion CARI_ISIM

        #region GRUP_KODU
		[NECODALProperty(11, "GRUP_KODU")]
        public string GroupCode
        {
            get
            {
                return this.GetFieldStringValue(11);
            }
            set
            {
                this.SetFieldValue(11, value);
            }
        }
        #endregion GRUP_KODU

        #region GRUP_ISIM
		[NECODALProperty(12, "GRUP_ISIM")]
        public string GroupDescription
        {
            get
            {
                return this.GetFieldStringValue(12);
            }
            set
            {
                this.SetFieldValue(12, value);
            }
        }
        #endregion GRUP_ISIM

        #region RAPOR_KODU1
		[NECODALProperty(13, "RAPOR_KODU1")]
        public string ReportCode1
        {
            get
            {
                return this.GetFieldStringValue(13);
            }
            set
            {
                this.SetFieldValue(13, value);
            }
        }
        #endregion RAPOR_KODU1

        #region RAPOR_KODU2
		[NECODALProperty(14, "RAPOR_KODU2")]
        public string ReportCode2
        {
            get
            {
                return this.GetFieldStringValue(14);
            }
            set
            {
                this.SetFieldValue(14, value);
            }
        }
        #endregion RAPOR_KODU2

        #region BRUTTUTAR
		[NECODALProperty(15, "BRUTTUTAR")]
        public double GrossTotal
        {
            get
            {
                // The amount columns in slots 15 to 26 are each stored as set. NetTotal, VAT and
                // GeneralTotal are not recomputed from GrossTotal and the discounts.
                return (double)this.GetFieldDoubleValue(15);
            }
            set
            {
                this.SetFieldValue(15, value);
            }
        }
        #endregion BRUTTUTAR

        #region SAT_ISKT
		[NECODALProperty(16, "SAT_ISKT")]
        public double LineDiscountTotal
        {
            get
            {
                return (double)this.GetFieldDoubleValue(16);
            }
            set
            {
                this.SetFieldValue(16, value);
            }
        }
        #endregion SAT_ISKT

        #region MFAZ_ISKT
		/// <summary>
		/// This is the same MFAZ_ISKT column that FATANADAL exposes as FreeGiftDiscountTotal; only
		/// the property name differs.
		/// </summary>
		[NECODALProperty(17, "MFAZ_ISKT")]
        public double FreeGiftDiscount
        {
            get
            {
                return (double)this.GetFieldDoubleValue(17);
            }
            set
            {
                this.SetFieldValue(17, value);
            }
        }
        #endregion MFAZ_ISKT

        #region GEN_ISK1T
		[NECODALProperty(18, "GEN_ISK1T")]
        public double GeneralDiscount1
        {
            get
            {
                return (double)this.GetFieldDoubleValue(18);
            }
            set
            {
                this.SetFieldValue(18, value);
            }
        }
        #endregion GEN_ISK1T

        #region GEN_ISK2T
		[NECODALProperty(19, "GEN_ISK2T")]
        public double GeneralDiscount2
        {
            get
            {
                return (double)this.GetFieldDoubleValue(19);
            }
            set
            {
                this.SetFieldValue(19, value);
            }
        }
        #endregion GEN_ISK2T

        #region GEN_ISK3T
		[NECODALProperty(20, "GEN_ISK3T")]
        public double GeneralDiscount3
        {
            get
            {
                return (double)this.GetFieldDoubleValue(20);
            }
            set
            {
                this.SetFieldValue(20, value);
            }
        }
        #endregion GEN_ISK3T

        #region FAT_ALTM1
		[NECODALProperty(21, "FAT_ALTM1")]
        public double SubInvoiceCost1
        {
            get
            {
                return (double)this.GetFieldDoubleValue(21);
            }
            set
            {
                this.SetFieldValue(21, value);
            }
        }
        #endregion FAT_ALTM1

        #region FAT_ALTM2
		[NECODALProperty(22, "FAT_ALTM2")]
        public double SubInvoiceCost2
        {
            get
            {
                return (double)this.GetFieldDoubleValue(22);
            }
            set
            {
                this.SetFieldValue(22, value);
            }
        }
        #endregion FAT_ALTM2

        #region NET_TOPLAM
		/// <summary>
		/// This NetTotal maps the NET_TOPLAM column, whereas FATANADAL's NetTotal maps NETTUTAR.
		/// </summary>
		[NECODALProperty(23, "NET_TOPLAM")]
        public double NetTotal
        {
            get
            {
                return (double)this.GetFieldDoubleValue(23);
            }
            set
            {
                this.SetFieldValue(23, value);
            }
        }
        #endregion NET_TOPLAM

        #region KDV
		[NECODALProperty(24, "KDV")]
        public double VAT
        {
            get
            {
                return (double)this.GetFieldDoubleValue(24);
            }
            set
            {
                this.SetFieldValue(24, value);
            }
        }
        #endregion KDV

        #region GENELTOPLAM
		[NECODALProperty(25, "GENELTOPLAM")]
        public double GeneralTotal
        {
            get
            {
                return (double)this.GetFieldDoubleValue(25);
            }
            set
            {
                this.SetFieldValue(25, value);
            }
        }
        #endregion GENELTOPLAM

        #region TOPLAM_MIK
		[NECODALProperty(26, "TOPLAM_MIK")]
        public double TotalAmount
        {
            get
            {
                return (double)this.GetFieldDoubleValue(26);
            }
            set
            {
                this.SetFieldValue(26, value);
            }
        }
        #endregion TOPLAM_MIK

		[NECODALProperty(27, "CARI_KOD2")]
        public string DeliveryCurrentAccountCode
        {
            get
            {
                return this.GetFieldStringValue(27);
            }
            set
            {
                this.SetFieldValue(27, value);
            }
        }

		/// <summary>
		/// The ten ACIKn columns run in order from slot 28, so ACIKn sits at slot 27 + n. For
		/// example, ACIK7 is slot 34 and ACIK10 is slot 37.
		/// </summary>
		[NECODALProperty(28, "ACIK1")]
        public string Description1
        {
            get
            {
                return this.GetFieldStringValue(28);
            }
            set
            {
                this.SetFieldValue(28, value);
            }
        }

		[NECODALProperty(29, "ACIK2")]
        public string Description2
        {
            get
            {
                return this.GetFieldStringValue(29);
            }
            set
            {
                this.SetFieldValue(29, value);
            }
        }

		[NECODALProperty(30, "ACIK3")]
        public string Description3
        {
            get
            {
                return this.GetFieldStringValue(30);
            }
            set
            {
                this.SetFieldValue(30, value);
            }
        }

		[NECODALProperty(31, "ACIK4")]
        public string Description4
        {
            get
            {
                return this.GetFieldStringValue(31);
            }
            set
            {
                this.SetFieldValue(31, value);
            }
        }

		[NECODALProperty(32, "ACIK5")]
        public string Description5
        {
            get
            {
                return this.GetFieldStringValue(32);
            }
            set
            {
                this.SetFieldValue(32, value);
            }
        }

		[NECODALProperty(33, "ACIK6")]
        public string Description6
        {
            get
            {
                return this.GetFieldStringValue(33);
            }
            set
            {
                this.SetFieldValue(33, value);
            }
        }

		[NECODALProperty(34, "ACIK7")]
        public string Description7
        {
            get
            {
                return this.GetFieldStringValue(34);
            }
            set
            {
                this.SetFieldValue(34, value);
            }
        }

		[NECODALProperty(35, "ACIK8")]
        public string Description8
        {
            get
            {
                return this.GetFieldStringValue(35);
            }
            set
            {
                this.SetFieldValue(35, value);
            }
        }

		[NECODALProperty(36, "ACIK9")]
        public string Description9
        {
            get
            {
                return this.GetFieldStringValue(36);
            }
            set
            {
                this.SetFieldValue(36, value);
            }
        }

		[NECODALProperty(37, "ACIK10")]
        public string Description10
        {
            get
            {
                return this.GetFieldStringValue(37);
            }
            set
            {
                this.SetFieldValue(37, value);
            }
        }

		[NECODALProperty(38, "MALFAZLASIKDVSI")]
        public double FreeGiftVAT
        {
            get
            {
                return (double)this.GetFieldDoubleValue(38);
            }
            set
            {
                this.SetFieldValue(38, value);
            }
        }
        #region YUVARLAMA
		[NECODALProperty(39, "YUVARLAMA")]
        public double Rounding
        {
            get
            {
                // Rounding is kept as its own stored amount. Nothing here applies it to
                // GeneralTotal or any other total.
                return (double)this.GetFieldDoubleValue(39);
            }
            set
            {
                this.SetFieldValue(39, value);
            }
        }
        #endregion YUVARLAMA

        #region SATIS_KOND
		[NECODALProperty(40, "SATIS_KOND")]
        public string SalesCondition
        {
            get
            {
                return this.GetFieldStringValue(40);
            }
            set
            {
                this.SetFieldValue(40, value);
            }
        }
        #endregion SATIS_KOND

        #region DOVIZTIP
        /// <summary>
        /// Currency type: system currency '0', US dollar '1', Euro '2' and Non-EU '3'.
        /// </summary>
		[NECODALProperty(41, "DOVIZTIP")]
        public byte FxType
        {
            get
            {
                // Stored as a raw byte, and the four codes in the summary are not enforced.
                // FxTotal in slot 42 is independent of it.
                return this.GetFieldByteValue(41);
            }
            set
            {
                this.SetFieldValue(41, value);
            }
        }
        #endregion DOVIZTIP

        #region DOVIZTUT
		/// <summary>
		/// This class names the DOVIZTUT column FxTotal, while FATANADAL names the same column
		/// FxAmount.
		/// </summary>
		[NECODALProperty(42, "DOVIZTUT")]
        public double FxTotal
        {
            get
            {
                return (double)this.GetFieldDoubleValue(42);
            }
            set
            {
                this.SetFieldValue(42, value);
            }
        }
        #endregion DOVIZTUT

        #region KS_KODU
		[NECODALProperty(43, "KS_KODU")]
        public string CashCode
        {
            get
            {
                return this.GetFieldStringValue(43);
            }
            set
            {
                this.SetFieldValue(43, value);
            }
        }
        #endregion KS_KODU

        #region PLA_KODU
		[NECODALProperty(44, "PLA_KODU")]
        public string SalesmanCode
        {
            get
            {
                return this.GetFieldStringValue(44);
            }
            set
            {
                this.SetFieldValue(44, value);
            }
        }
        #endregion PLA_KODU

        #region GEN_ISK1O
		/// <summary>
		/// The rates in slots 45 to 47 are stored apart from the matching discount amounts in slots
		/// 18 to 20. Setting a rate does not update its amount, and setting an amount does not
		/// update its rate.
		/// </summary>
		[NECODALProperty(45, "GEN_ISK1O")]
        public double GeneralDiscount1Rate
        {
            get
            {
                return (double)this.GetFieldDoubleValue(45);
            }
            set
            {
                this.SetFieldValue(45, value);
            }
        }
        #endregion GEN_ISK1O

        #region GEN_ISK2O
		[NECODALProperty(46, "GEN_ISK2O")]
        public double GeneralDiscount2Rate
        {
            get
            {
                return (double)this.GetFieldDoubleValue(46);
            }
            set
            {
                this.SetFieldValue(46, value);
            }
        }
        #endregion GEN_ISK2O

        #region GEN_ISK3O
		[NECODALProperty(47, "GEN_ISK3O")]
        public double GeneralDiscount3Rate
        {
            get
            {
                return (double)this.GetFieldDoubleValue(47);
            }
            set
            {
                this.SetFieldValue(47, value);
            }
        }
       #endregion GEN_ISK3O

		[NECODALProperty(48, "EXPORTTYPE")]
        public string ExportType
        {
            get
            {
                // ExportType and ExportRefNumber are both plain strings. The class does not
                // interpret or validate either one.
                return this.GetFieldStringValue(48);
            }
            set
            {
                this.SetFieldValue(48, value);
            }
        }

		[NECODALProperty(49, "EXPORTREFNO")]
        public string ExportRefNumber
        {
            get
            {
                return this.GetFieldStringValue(49);
            }
            set
            {
                this.SetFieldValue(49, value);
            }
        }
        #region PROJE_KODU
		[NECODALProperty(50, "PROJE_KODU")]
        public string ProjectCode
        {
            get
            {
                return this.GetFieldStringValue(50);
            }
            set
            {
                this.SetFieldValue(50, value);
            }
        }
        #endregion PROJE_KODU

        #region PROJE_ACIKLAMA
		[NECODALProperty(51, "PROJE_ACIKLAMA")]
        public string ProjectDescription
        {
            get
            {
                return this.GetFieldStringValue(51);
            }
            set
            {
                this.SetFieldValue(51, value);
            }
        }
        #endregion PROJE_ACIKLAMA

		[NECODALProperty(52, "ONAYTIPI")]
        public string ApprovalType
        {
            get
            {
                return this.GetFieldStringValue(52);
            }
            set
            {
                this.SetFieldValue(52, value);
            }
        }

		[NECODALProperty(53, "ONAYNUM")]
        public int ApprovalNumber
        {
            get
            {
                // ApprovalNumber is an int read through GetFieldIntegerValue. It is paired with
                // the string ApprovalType in slot 52, but neither is checked against the other.
                return this.GetFieldIntegerValue(53);
            }
            set
            {
                this.SetFieldValue(53, value);
            }
        }
    }
}
