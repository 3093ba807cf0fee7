/*
 * Maps the shared column set of the check and promissory note tables onto typed properties over
 * the NECODALRoot field store; concrete subclasses such as TblBSenDAL and BSenDAL only supply the
 * table name through their class attribute. Each stored property forwards to the typed Get...Value
 * reader and to SetFieldValue with the index given as the first attribute argument. Two enum
 * properties, PlaceCode and Status, keep no slot of their own and translate to and from the raw
 * char fields SC_YERI and SC_SONDUR. Audit and branch columns sit at indexes from 1000 upward,
 * apart from the numbered column block.
 */
using Dorlevel.Core;
using Dorlevel.Data;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Packages;
using System;
using static Dorlevel.DAL.Core.Common.TSCommonDALFields;
using Dorlevel.DAL.Core.B2B.Reports;
using static Dorlevel.Database.DAL.DALIUStdColumn;

namespace Dorlevel.DAL.Core.CheckPromissoryNotes

{
    /// <summary>
    /// IBranchStdColumn is implemented alongside NECODALRoot; the only member in this class marked
    /// with BranchAttribute is BranchId.
    /// </summary>
    [Serializable]
    public abstract class TblCekSenBaseDAL : NECODALRoot, IBranchStdColumn
    {
        #region 1.Aþama

        /// <summary>
        /// String columns use NECODALStrProperty, whose third argument differs per column (15 here,
        /// 100 for SC_ABORCLU); char, byte, numeric columns and some dates use plain
        /// NECODALProperty with just an index and a column name.
        /// </summary>
        [NECODALStrProperty(1, "SC_NO", 15)]
        public string CheckPromissoryNoteNumber
        {
            get
            {
                return GetFieldStringValue(1);
            }
            set
            {
                // The setter index must match the getter index and the attribute index; the same
                // three-way pairing holds for every numbered column property below, and a mismatch
                // would route a written value into another column.
                SetFieldValue(1, value);
            }
        }

        /// <summary>
        /// Dates in these groups carry DateTimeFormat.Date. SalesManDate at index 29 is
        /// declared without a format argument.
        /// </summary>
        [NECODALDateProperty(2, "SC_GIRTRH", DateTimeFormat.Date)]
        public DateTime ReceivedDate
        {
            get
            {
                return GetFieldDateValue(2);
            }
            set
            {
                SetFieldValue(2, value);
            }
        }

        [NECODALDateProperty(3, "VADETRH", DateTimeFormat.Date)]
        public DateTime DueDate
        {
            get
            {
                return GetFieldDateValue(3);
            }
            set
            {
                SetFieldValue(3, value);
            }
        }

        [NECODALDateProperty(4, "SC_CIKTRH", DateTimeFormat.Date)]
        public DateTime IssuedDate
        {
            get
            {
                return GetFieldDateValue(4);
            }
            set
            {
                SetFieldValue(4, value);
            }
        }

        [NECODALDateProperty(5, "SC_ODETRH", DateTimeFormat.Date)]
        public DateTime PaymentDate
        {
            get
            {
                return GetFieldDateValue(5);
            }
            set
            {
                SetFieldValue(5, value);
            }
        }

        [NECODALStrProperty(6, "SC_VERENK", 15)]
        public string ReceivedFrom
        {
            get
            {
                return GetFieldStringValue(6);
            }
            set
            {
                SetFieldValue(6, value);
            }
        }

        /// <summary>
        /// SC_ABORCLU is declared with 100, the largest string argument in this class; the other
        /// string columns use between 8 and 50.
        /// </summary>
        [NECODALStrProperty(7, "SC_ABORCLU", 100)]
        public string ActualDeb
        {
            get
            {
                return GetFieldStringValue(7);
            }
            set
            {
                SetFieldValue(7, value);
            }
        }

        /// <summary>
        /// AS_C is stored as a single char; UICekSenBaseDAL exposes a separate text form of this
        /// column, ActualEndorserAsString, at index 64 under RTM_AS_C.
        /// </summary>
        [NECODALProperty(8, "AS_C")]
        public char ActualEndorser
        {
            get
            {
                return GetFieldCharValue(8);
            }
            set
            {
                SetFieldValue(8, value);
            }
        }

        [NECODALStrProperty(9, "SC_VERILENK", 35)]
        public string IssuedToCode
        {
            get
            {
                return GetFieldStringValue(9);
            }
            set
            {
                SetFieldValue(9, value);
            }
        }

        /// <summary>
        /// The property keeps the raw column name SC_VERYCM as its own name; it is a plain char
        /// slot at index 10 with no enum wrapper.
        /// </summary>
        [NECODALProperty(10, "SC_VERYCM")]
        public char SC_VERYCM
        {
            get
            {
                return GetFieldCharValue(10);
            }
            set
            {
                SetFieldValue(10, value);
            }
        }

        #endregion 1.Aþama - Bitti

        #region 2.Aþama

        [NECODALStrProperty(11, "SC_BANKNO", 20)]
        public string BankNumber
        {
            get
            {
                return GetFieldStringValue(11);
            }
            set
            {
                SetFieldValue(11, value);
            }
        }

        /// <summary>
        /// Raw char behind the Status enum property at expression index 61; writing a char here
        /// directly bypasses the DBCheckPromissoryNoteStatus conversion, and Status then reports
        /// whatever that conversion makes of the stored char.
        /// </summary>
        [NECODALProperty(12, "SC_SONDUR")]
        public char InternalStatus
        {
            get
            {
                return GetFieldCharValue(12);
            }
            set
            {
                SetFieldValue(12, value);
            }
        }

        /// <summary>
        /// Raw char behind the PlaceCode enum property at expression index 60; as with
        /// InternalStatus, setting it directly skips the DBPlaceType conversion.
        /// </summary>
        [NECODALProperty(13, "SC_YERI")]
        public char InternalPlaceCode
        {
            get
            {
                return GetFieldCharValue(13);
            }
            set
            {
                SetFieldValue(13, value);
            }
        }

        /// <summary>
        /// RAPOR_KODU is a single char and is a separate column from the 15-wide string RAP_KOD at
        /// index 30 exposed as CustomerReportCode.
        /// </summary>
        [NECODALProperty(14, "RAPOR_KODU")]
        public char ReportCode
        {
            get
            {
                return GetFieldCharValue(14);
            }
            set
            {
                SetFieldValue(14, value);
            }
        }

        /// <summary>
        /// Money columns are doubles; no property here derives one from another, so Amount,
        /// ExchangeDifference, FXAmount and CompanyFXAmount are each stored and read independently.
        /// </summary>
        [NECODALProperty(15, "TUTAR")]
        public double Amount
        {
            get
            {
                return GetFieldDoubleValue(15);
            }
            set
            {
                SetFieldValue(15, value);
            }
        }

        [NECODALProperty(16, "KURFARKI")]
        public double ExchangeDifference
        {
            get
            {
                return GetFieldDoubleValue(16);
            }
            set
            {
                SetFieldValue(16, value);
            }
        }

        [NECODALStrProperty(17, "SC_ALB_NO", 15)]
        public string ReceivedSlipNo
        {
            get
            {
                return GetFieldStringValue(17);
            }
            set
            {
                SetFieldValue(17, value);
            }
        }

        [NECODALStrProperty(18, "SC_VERB_NO", 15)]
        public string IssuedSlipNo
        {
            get
            {
                return GetFieldStringValue(18);
            }
            set
            {
                SetFieldValue(18, value);
            }
        }

        [NECODALStrProperty(19, "YERI", 25)]
        public string ArrangedAt
        {
            get
            {
                return GetFieldStringValue(19);
            }
            set
            {
                SetFieldValue(19, value);
            }
        }

        [NECODALStrProperty(20, "C_NUMARA", 16)]
        public string BankAccountNo
        {
            get
            {
                return GetFieldStringValue(20);
            }
            set
            {
                SetFieldValue(20, value);
            }
        }

        #endregion 2.Aþama - Bitti

        #region 3.Aþama

        [NECODALProperty(21, "UPDATE_KODU")]
        public char UpdateCode
        {
            get
            {
                return GetFieldCharValue(21);
            }
            set
            {
                SetFieldValue(21, value);
            }
        }

        /// <summary>
        /// Held as a byte, so only values 0 to 255 fit; CompanyFXType at index 25 uses the same
        /// byte type.
        /// </summary>
        [NECODALProperty(22, "DOVTIP")]
        public byte FXType
        {
            get
            {
                return GetFieldByteValue(22);
            }
            set
            {
                SetFieldValue(22, value);
            }
        }

        [NECODALProperty(23, "DOVTUT")]
        public double FXAmount
        {
            get
            {
                return GetFieldDoubleValue(23);
            }
            set
            {
                SetFieldValue(23, value);
            }
        }

        /// <summary>
        /// GIRILDIGIYER is a byte column and is separate from the char SC_YERI that backs
        /// PlaceCode.
        /// </summary>
        [NECODALProperty(24, "GIRILDIGIYER")]
        public byte ReceivedPlace
        {
            get
            {
                return GetFieldByteValue(24);
            }
            set
            {
                SetFieldValue(24, value);
            }
        }

        [NECODALProperty(25, "FIRMADOVTIP")]
        public byte CompanyFXType
        {
            get
            {
                return GetFieldByteValue(25);
            }
            set
            {
                SetFieldValue(25, value);
            }
        }

        [NECODALProperty(26, "FIRMADOVTUT")]
        public double CompanyFXAmount
        {
            get
            {
                return GetFieldDoubleValue(26);
            }
            set
            {
                SetFieldValue(26, value);
            }
        }

        [NECODALStrProperty(27, "CEKSERI", 25)]
        public string SerialNo
        {
            get
            {
                return GetFieldStringValue(27);
            }
            set
            {
                SetFieldValue(27, value);
            }
        }

        [NECODALStrProperty(28, "PLASIYER_KODU", 8)]
        public string SalesManCode
        {
            get
            {
                return GetFieldStringValue(28);
            }
            set
            {
                SetFieldValue(28, value);
            }
        }

        [NECODALProperty(29, "PLASIYER_TARIH")]
        public DateTime SalesManDate
        {
            get
            {
                return GetFieldDateValue(29);
            }
            set
            {
                SetFieldValue(29, value);
            }
        }

        [NECODALStrProperty(30, "RAP_KOD", 15)]
        public string CustomerReportCode
        {
            get
            {
                return GetFieldStringValue(30);
            }
            set
            {
                SetFieldValue(30, value);
            }
        }

        #endregion 3.Aþama - Bitti

        #region 4.Aþama

        [NECODALProperty(31, "GIRIS_BORDRO")]
        public char ReceivedSlip
        {
            get
            {
                return GetFieldCharValue(31);
            }
            set
            {
                SetFieldValue(31, value);
            }
        }


        [NECODALProperty(32, "CIKIS_BORDRO")]
        public char IssuedSlip
        {
            get
            {
                return GetFieldCharValue(32);
            }
            set
            {
                SetFieldValue(32, value);
            }
        }

        /// <summary>
        /// The YEDEK columns 1 to 10 span several storage types (string, double, char, byte, short,
        /// int, DateTime), so each must be read and written with the matching typed call shown, not
        /// treated as one uniform group.
        /// </summary>
        [NECODALStrProperty(33, "YEDEK1", 8)]
        public string Reserved1
        {
            get
            {
                return GetFieldStringValue(33);
            }
            set
            {
                SetFieldValue(33, value);
            }
        }

        [NECODALStrProperty(34, "YEDEK2", 8)]
        public string Reserved2
        {
            get
            {
                return GetFieldStringValue(34);
            }
            set
            {
                SetFieldValue(34, value);
            }
        }

        [NECODALProperty(35, "YEDEK3")]
        public double Reserved3
        {
            get
            {
                return GetFieldDoubleValue(35);
            }
            set
            {
                SetFieldValue(35, value);
            }
        }

        [NECODALProperty(36, "YEDEK4")]
        public double Reserved4
        {
            get
            {
                return GetFieldDoubleValue(36);
            }
            set
            {
                SetFieldValue(36, value);
            }
        }

        [NECODALProperty(37, "YEDEK5")]
        public char Reserved5
        {
            get
            {
                return GetFieldCharValue(37);
            }
            set
            {
                SetFieldValue(37, value);
            }
        }

        [NECODALProperty(38, "YEDEK6")]
        public char Reserved6
        {
            get
            {
                return GetFieldCharValue(38);
            }
            set
            {
                SetFieldValue(38, value);
            }
        }


        [NECODALProperty(39, "YEDEK7")]
        public byte Reserved7
        {
            get
            {
                return GetFieldByteValue(39);
            }
            set
            {
                SetFieldValue(39, value);
            }
        }

        /// <summary>
        /// Read through GetFieldSmallIntValue and typed as short, so stored values must fit in 16
        /// bits.
        /// </summary>
        [NECODALProperty(40, "YEDEK8")]
        public short Reserved8
        {
            get
            {
                return GetFieldSmallIntValue(40);
            }
            set
            {
                SetFieldValue(40, value);
            }
        }

        /// <summary>
        /// Read through GetFieldIntegerValue as a 32-bit int, the same reader used for
        /// ConfirmNumber, VConfirmNumber and BranchId.
        /// </summary>
        [NECODALProperty(41, "YEDEK9")]
        public int Reserved9
        {
            get
            {
                return GetFieldIntegerValue(41);
            }
            set
            {
                SetFieldValue(41, value);
            }
        }

        [NECODALProperty(42, "YEDEK10")]
        public DateTime Reserved10
        {
            get
            {
                return GetFieldDateValue(42);
            }
            set
            {
                SetFieldValue(42, value);
            }
        }

        #endregion 4.Aþama - Bitti

        #region 5.Aþama

        /// <summary>
        /// PROJE_KODU at index 43 closes the first contiguous block of column indexes, 1 to 43.
        /// </summary>
        [NECODALStrProperty(43, "PROJE_KODU", 15)]
        public string ProjectCode
        {
            get
            {
                return GetFieldStringValue(43);
            }
            set
            {
                SetFieldValue(43, value);
            }
        }

        #endregion 5.Aþama

        #region 6.Aþama

        /// <summary>
        /// Indexes 44 to 47 are not used by any property in this class, so numbering resumes at 48;
        /// new columns cannot assume the indexes are contiguous.
        /// </summary>
        [NECODALProperty(48, "ONAYTIPI")]
        public char ConfirmType
        {
            get
            {
                return GetFieldCharValue(48);
            }
            set
            {
                SetFieldValue(48, value);
            }
        }

        [NECODALProperty(49, "ONAYNUM")]
        public int ConfirmNumber
        {
            get
            {
                return GetFieldIntegerValue(49);
            }
            set
            {
                SetFieldValue(49, value);
            }
        }

        /// <summary>
        /// In this pair the int is at 50 and the char at 51, the reverse of the ONAYTIPI (48, char)
        /// and ONAYNUM (49, int) pair above.
        /// </summary>
        [NECODALProperty(50, "VONAYNUM")]
        public int VConfirmNumber
        {
            get
            {
                return GetFieldIntegerValue(50);
            }
            set
            {
                SetFieldValue(50, value);
            }
        }

        [NECODALProperty(51, "VONAYTIPI")]
        public char VConfirmType
        {
            get
            {
                return GetFieldCharValue(51);
            }
            set
            {
                SetFieldValue(51, value);
            }
        }

        [NECODALStrProperty(52, "CEK_SUBE", 50)]
        public string BranchOfCheck
        {
            get
            {
                return GetFieldStringValue(52);
            }
            set
            {
                SetFieldValue(52, value);
            }
        }

        [NECODALStrProperty(53, "CEK_IL", 50)]
        public string CityOfCheck
        {
            get
            {
                return GetFieldStringValue(53);
            }
            set
            {
                SetFieldValue(53, value);
            }
        }

        [NECODALStrProperty(54, "CEK_ILCE", 50)]
        public string ProvinceOfCheck
        {
            get
            {
                return GetFieldStringValue(54);
            }
            set
            {
                SetFieldValue(54, value);
            }
        }

        /// <summary>
        /// IBANNO is stored as a 30-wide string; no format check is made on the value.
        /// </summary>
        [NECODALStrProperty(55, "IBANNO", 30)]
        public string IBANNo
        {
            get
            {
                return GetFieldStringValue(55);
            }
            set
            {
                SetFieldValue(55, value);
            }
        }

        /// <summary>
        /// LastReturnDate is stored in column YEDEK11, continuing the YEDEK numbering past YEDEK10
        /// at index 42, so the property name and column name do not match.
        /// </summary>
        [NECODALProperty(56, "YEDEK11")]
        public DateTime LastReturnDate
        {
            get
            {
                return GetFieldDateValue(56);
            }
            set
            {
                SetFieldValue(56, value);
            }
        }

        [NECODALStrProperty(57, "ACIKLAMA1", 50)]
        public string Description1
        {
            get
            {
                return GetFieldStringValue(57);
            }
            set
            {
                SetFieldValue(57, value);
            }
        }

        [NECODALStrProperty(58, "ACIKLAMA2", 50)]
        public string Description2
        {
            get
            {
                return GetFieldStringValue(58);
            }
            set
            {
                SetFieldValue(58, value);
            }
        }

        [NECODALStrProperty(59, "ACIKLAMA3", 50)]
        public string Description3
        {
            get
            {
                return GetFieldStringValue(59);
            }
            set
            {
                SetFieldValue(59, value);
            }
        }

        #endregion 6.Aþama - Bitti

        #region Kolon Expression

        /// <summary>
        /// Expression index 60 is only declared in the attribute; the getter and setter never touch
        /// field 60 and work entirely through InternalPlaceCode at field 13.
        /// </summary>
        [EnumColExpression(60, "PlaceCode", "SC_YERI", typeof(DBPlaceType))]
        public PlaceType PlaceCode
        {
            get
            {
                // Each read builds a new DBPlaceType from the current char, so PlaceCode reflects
                // the latest InternalPlaceCode value.
                return new DBPlaceType(InternalPlaceCode).EnumValue;
            }
            set
            {
                // The enum is converted to its char form via ObjectValue and written back through
                // InternalPlaceCode, so both properties always agree.
                InternalPlaceCode = new DBPlaceType(value).ObjectValue;
            }
        }

        /// <summary>
        /// Like PlaceCode, Status has no slot at its expression index 61 and is derived from
        /// InternalStatus at field 12.
        /// </summary>
        [EnumColExpression(61, "Status", "SC_SONDUR", typeof(DBCheckPromissoryNoteStatus))]
        public CheckPromissoryNoteStatus Status
        {
            get
            {
                return new DBCheckPromissoryNoteStatus(InternalStatus).EnumValue;
            }
            set
            {
                // Setting Status converts the enum to its char form and stores it in SC_SONDUR
                // through InternalStatus.
                InternalStatus = new DBCheckPromissoryNoteStatus(value).ObjectValue;
            }
        }

        #endregion
        #region Sadece Database'de bulunan Kolonlar...
        /// <summary>
        /// Þube Id ....
        /// </summary>
        [BranchAttribute]
        public Int32 BranchId
        {
            // Branch id lives at field 1010, well above the column indexes 1 to 64 used by the
            // table properties and their expressions.
            get { return GetFieldIntegerValue(1010); }
            set { SetFieldValue(1010, value); }
        }


        /// <summary>
        /// Audit columns take indexes 1000 to 1003: owners on 1000 and 1002, timestamps on 1001 and
        /// 1003; the insert and update pairs must keep distinct indexes or one would overwrite the
        /// other.
        /// </summary>
        [InsertDateTimeAttribute]
        public DateTime InsertDateTime
        {
            get { return GetFieldDateValue(1001); }
            set { SetFieldValue(1001, value); }
        }


        [InsertUserAttribute]
        public string InsertOwner
        {
            get { return GetFieldStringValue(1000); }
            set { SetFieldValue(1000, value); }
        }


        [UpdateDateTimeAttribute]
        public DateTime UpdateDateTime
        {
            get { return GetFieldDateValue(1003); }
            set { SetFieldValue(1003, value); }
        }


        [UpdateUserAttribute]
        public string UpdateOwner
        {
            get { return GetFieldStringValue(1002); }
            set { SetFieldValue(1002, value); }
        }
        #endregion

    }
    /// <summary>
    /// Concrete class bound to TBLBSEN; it derives directly from TblCekSenBaseDAL, skipping
    /// CekSenBaseDAL, so it shares the column mapping but not the BSEN class chain.
    /// </summary>
    [Serializable]
    [NECODALClass(PackageType.TEMELSET, 0, "TBLBSEN", "TBLBSEN", 1)]
    [RCDesc(0, "TBLBSEN")]
    public class TblBSenDAL : TblCekSenBaseDAL
    {
        public TblBSenDAL()
            : base()
        {

        }
    }

}
