/*
 * Maps complaint rows to three row classes layered by inheritance. TBLCRMSkySabitDAL binds each
 * column to a numbered value slot held by NECODALRoot. CRMSkySabitDAL keeps every slot under
 * another table name and adds seven aliases of the tracing code. UICRMSkySabitDAL adds read-only
 * values from CLC_ columns and a row button. Each property is a thin getter or setter over a
 * GetField...Value or SetFieldValue call, with the slot number repeated in its attribute, so the
 * attribute index and the accessor index must stay equal. The enum properties own no slot of their
 * own; they convert the raw char or short held in another slot on every read and write.
 */
using System;
using System.Linq;
using Dorlevel.Database;
using Dorlevel.Packages;
using Dorlevel.Database.DAL;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using static Dorlevel.DAL.Core.Common.TSCommonDALFields;

namespace Dorlevel.DAL.Core.CRM
{
    /// <summary>
    /// Column slots run 0 to 28 as given in the attributes. The branch and insert/update columns
    /// sit at 1010 and 1000 to 1003, the same slots the delegate and stock row classes in this
    /// document use. The NECODALClass index array names only slot 0, ComplaintCode.
    /// </summary>
    [Serializable]
    [RCDesc( 0, "TBLCRMSKYSABIT" )]
    [NECODALClass( PackageType.TEMELSET, 0, "TBLCRMSKYSABIT", "TBLCRMSKYSABIT", new int[] { 0 } )]
    public class TBLCRMSkySabitDAL : NECODALRoot, IBranchStdColumn
    {
        /// <summary>
        /// Kolon: SIKAYET_KODU
        /// </summary>
        [NECODALProperty( 0, "SIKAYET_KODU" )]
        [NECODALStrProperty( 0, "SIKAYET_KODU", 35 )]
        public string ComplaintCode
        {
            // Declared with length 35, the same length the delegate rows declare for SIKAYETKODU.
            get { return GetFieldStringValue( 0 ); }
            set { SetFieldValue( 0, value ); }
        }

        /// <summary>
        /// Kolon: CARI_KOD
        /// </summary>
        [NECODALProperty( 1, "CARI_KOD" )]
        [NECODALStrProperty( 1, "CARI_KOD", 15 )]
        public string CustomerCode
        {
            get { return GetFieldStringValue( 1 ); }
            set { SetFieldValue( 1, value ); }
        }

        /// <summary>
        /// Kolon: SIKAYET_TARIHI
        /// </summary>
        [NECODALProperty( 2, "SIKAYET_TARIHI" )]
        public DateTime ComplaintDate
        {
            get { return GetFieldDateValue( 2 ); }
            set { SetFieldValue( 2, value ); }
        }

        /// <summary>
        /// Kolon: KONU
        /// </summary>
        [NECODALProperty( 3, "KONU" )]
        public string Subject
        {
            get { return GetFieldStringValue( 3 ); }
            set { SetFieldValue( 3, value ); }
        }

        /// <summary>
        /// Kolon: ACIKLAMA
        /// </summary>
        [NECODALProperty( 4, "ACIKLAMA" )]
        public string Description
        {
            get { return GetFieldStringValue( 4 ); }
            set { SetFieldValue( 4, value ); }
        }

        /// <summary>
        /// Kolon: DURUMU
        /// </summary>
        [NECODALProperty( 5, "DURUMU" )]
        public char StatusAsChar
        {
            // Holds the raw DURUMU value as one char through the generic GetValue and
            // SetFieldValue pair instead of a typed helper. Status reads and writes this same slot
            // 5, so assigning either property changes what the other returns.
            get { return GetValue<char>( 5 ); }
            set { SetFieldValue<char>( 5, value ); }
        }

        /// <summary>
        /// Kolon: KAPANIS_TARIHI
        /// </summary>
        [NECODALProperty( 6, "KAPANIS_TARIHI" )]
        public DateTime ClosingDate
        {
            get { return GetFieldDateValue( 6 ); }
            set { SetFieldValue( 6, value ); }
        }

        /// <summary>
        /// Kolon: KAPANIS_ACIKLAMA
        /// </summary>
        [NECODALProperty( 7, "KAPANIS_ACIKLAMA" )]
        public string ClosingDescription
        {
            get { return GetFieldStringValue( 7 ); }
            set { SetFieldValue( 7, value ); }
        }

        /// <summary>
        /// Kolon: PROJE_KODU
        /// </summary>
        [NECODALStrProperty( 8, "PROJE_KODU", 15 )]
        [NECODALProperty( 8, "PROJE_KODU" )]
        public string ProjectCode
        {
            get { return GetFieldStringValue( 8 ); }
            set { SetFieldValue( 8, value ); }
        }

        /// <summary>
        /// Kolon: GRUP_KOD
        /// </summary>
        [NECODALProperty( 9, "GRUP_KOD" )]
        [NECODALStrProperty( 9, "GRUP_KOD", 35 )]
        public string GroupCode
        {
            get { return GetFieldStringValue( 9 ); }
            set { SetFieldValue( 9, value ); }
        }

        /// <summary>
        /// Kolon: SIKAYET_SAHIBI
        /// </summary>
        [NECODALProperty( 10, "SIKAYET_SAHIBI" )]
        public int ComplaintOwner
        {
            get { return GetFieldSmallIntValue( 10 ); }
            set { SetFieldValue( 10, value ); }
        }

        /// <summary>
        /// Kolon: ONAYTIPI
        /// </summary>
        [NECODALProperty( 11, "ONAYTIPI" )]
        public string ApprovalType
        {
            get { return GetFieldStringValue( 11 ); }
            set { SetFieldValue( 11, value ); }
        }

        /// <summary>
        /// Kolon: ONAYNUM
        /// </summary>
        [NECODALProperty( 12, "ONAYNUM" )]
        public int ApprovalNumber
        {
            get { return GetFieldIntegerValue( 12 ); }
            set { SetFieldValue( 12, value ); }
        }

        /// <summary>
        /// Kolon: S_YEDEK1
        /// </summary>
        [NECODALProperty( 13, "S_YEDEK1" )]
        [NECODALStrProperty( 13, "S_YEDEK1", 15 )]
        public string ReservedString_1
        {
            get { return GetFieldStringValue( 13 ); }
            set { SetFieldValue( 13, value ); }
        }

        /// <summary>
        /// Kolon: S_YEDEK2
        /// </summary>
        [NECODALProperty( 14, "S_YEDEK2" )]
        [NECODALStrProperty( 14, "S_YEDEK2", 15 )]
        public string ReservedString_2
        {
            get { return GetFieldStringValue( 14 ); }
            set { SetFieldValue( 14, value ); }
        }

        /// <summary>
        /// Kolon: F_YEDEK1
        /// </summary>
        [NECODALProperty( 15, "F_YEDEK1" )]
        public double ReservedFloat_1
        {
            get { return GetFieldDoubleValue( 15 ); }
            set { SetFieldValue( 15, value ); }
        }

        /// <summary>
        /// Kolon: F_YEDEK2
        /// </summary>
        [NECODALProperty( 16, "F_YEDEK2" )]
        public double ReservedFloat_2
        {
            get { return GetFieldDoubleValue( 16 ); }
            set { SetFieldValue( 16, value ); }
        }

        /// <summary>
        /// Kolon: C_YEDEK1
        /// </summary>
        [NECODALProperty( 17, "C_YEDEK1" )]
        public string ReservedChar_1
        {
            get { return GetFieldStringValue( 17 ); }
            set { SetFieldValue( 17, value ); }
        }

        /// <summary>
        /// Kolon: C_YEDEK2
        /// </summary>
        [NECODALProperty( 18, "C_YEDEK2" )]
        public string ReservedChar_2
        {
            get { return GetFieldStringValue( 18 ); }
            set { SetFieldValue( 18, value ); }
        }

        /// <summary>
        /// Kolon: I_YEDEK1
        /// </summary>
        [NECODALProperty( 19, "I_YEDEK1" )]
        public short ReservedInt_1
        {
            get { return GetFieldSmallIntValue( 19 ); }
            set { SetFieldValue( 19, value ); }
        }

        /// <summary>
        /// Kolon: I_YEDEK2
        /// </summary>
        [NECODALProperty( 20, "I_YEDEK2" )]
        public short ReservedInt_2
        {
            get { return GetFieldSmallIntValue( 20 ); }
            set { SetFieldValue( 20, value ); }
        }

        /// <summary>
        /// Kolon: D_YEDEK1
        /// </summary>
        [NECODALProperty( 21, "D_YEDEK1" )]
        public DateTime ReservedDate_1
        {
            get { return GetFieldDateValue( 21 ); }
            set { SetFieldValue( 21, value ); }
        }

        /// <summary>
        /// Kolon: D_YEDEK2
        /// </summary>
        [NECODALProperty( 22, "D_YEDEK2" )]
        public DateTime ReservedDate_2
        {
            get { return GetFieldDateValue( 22 ); }
            set { SetFieldValue( 22, value ); }
        }

        /// <summary>
        /// Kolon: DURUMU
        /// </summary>
        [EnumColExpression( 23, "Status", "DURUMU", typeof( DBComplaintStatus ) )]
        public ComplaintStatus Status
        {
            get
            {
                // Wraps the stored char in DBComplaintStatus and returns its enum form. Nothing is
                // cached, so every read converts slot 5 again and reflects the latest
                // StatusAsChar. Index 23 in the attribute has no accessor call of its own.
                return new DBComplaintStatus( StatusAsChar ).EnumValue;
            }
            set
            {
                // Turns the enum back into its char through DBComplaintStatus.ObjectValue and
                // stores it via StatusAsChar, so the value lands in slot 5. That is the DURUMU
                // column the attribute also names.
                StatusAsChar = new DBComplaintStatus( value ).ObjectValue;
            }
        }

        /// <summary>
        /// Kolon: SIKAYET_EDEN
        /// </summary>
        [NECODALProperty( 24, "SIKAYET_EDEN" )]
        [NECODALStrProperty( 24, "SIKAYET_EDEN", 200 )]
        public string ComplaintOriginator
        {
            get { return GetFieldStringValue( 24 ); }
            set { SetFieldValue( 24, value ); }
        }

        /// <summary>
        /// Kolon: TAKIPTIPI
        /// </summary>
        [NECODALProperty( 25, "TAKIPTIPI" )]
        public short ComplaintTracingTypeAsShort
        {
            // Raw TAKIPTIPI short in slot 25; ComplaintTracingType below is only a converted view
            // of this slot.
            get { return GetFieldSmallIntValue( 25 ); }
            set { SetFieldValue( 25, value ); }
        }

        /// <summary>
        /// Kolon: ComplaintTracingType
        /// </summary>
        [EnumColExpression( 26, "ComplaintTracingType", "TAKIPTIPI", typeof( DBComplaintTracingType ) )]
        public ComplaintTracingType ComplaintTracingType
        {
            get
            {
                // Converts slot 25 through DBComplaintTracingType on each read. Like Status, it
                // keeps nothing at its attribute index 26.
                return new DBComplaintTracingType( ComplaintTracingTypeAsShort ).EnumValue;
            }
            set
            {
                // Stores the short form from DBComplaintTracingType.ObjectValue back through
                // ComplaintTracingTypeAsShort, so both properties always agree.
                ComplaintTracingTypeAsShort = new DBComplaintTracingType( value ).ObjectValue;
            }
        }

        /// <summary>
        /// Kolon: EXP_TAKIPKODU
        /// </summary>
        [RTMColumnExpression( 27, "EXP_TAKIPKODU" )]
        public string ComplaintTracingTypeAsString
        {
            // Bound through RTMColumnExpression instead of NECODALProperty and given no setter, so
            // code can read slot 27 but never assign it through this class.
            get { return GetFieldStringValue( 27 ); }
        }

        /// <summary>
        /// Kolon: TAKIPKODU
        /// </summary>
        [NECODALStrProperty( 28, "TAKIPKODU", 12 )]
        public string ComplaintTracingCode
        {
            // Slot 28 is the single storage behind the seven alias properties in CRMSkySabitDAL.
            // Its declared length of 12 belongs to this column, whichever alias writes it.
            get { return GetFieldStringValue( 28 ); }
            set { SetFieldValue( 28, value ); }
        }

        /// <summary>
        /// Kolon: BRANCH_ID
        /// </summary>
        [Branch]
        public int BranchId
        {
            // Slot 1010 lies outside the 0 to 28 column range and carries the Branch attribute
            // instead of NECODALProperty.
            get { return GetFieldIntegerValue( 1010 ); }
            set { SetFieldValue( 1010, value ); }
        }

        /// <summary>
        /// Kolon: INSERT_USER
        /// </summary>
        [DALIUStdColumn.InsertUser]
        public string InsertOwner
        {
            // Slots 1000 to 1003 hold the insert and update stamps, tagged by DALIUStdColumn
            // attributes. Unlike TBLCRMSikayetDelegeDAL, this class does not declare
            // DALIUStdColumn.IInsertUpdateStdColumn.
            get { return GetFieldStringValue( 1000 ); }
            set { SetFieldValue( 1000, value ); }
        }

        /// <summary>
        /// Kolon: INSERT_DATE
        /// </summary>
        [DALIUStdColumn.InsertDateTime]
        public DateTime InsertDateTime
        {
            get { return GetFieldDateValue( 1001 ); }
            set { SetFieldValue( 1001, value ); }
        }

        /// <summary>
        /// Kolon: UPDATE_USER
        /// </summary>
        [DALIUStdColumn.UpdateUser]
        public string UpdateOwner
        {
            get { return GetFieldStringValue( 1002 ); }
            set { SetFieldValue( 1002, value ); }
        }

        /// <summary>
        /// Kolon: UPDATE_DATE
        /// </summary>
        [DALIUStdColumn.UpdateDateTime]
        public DateTime UpdateDateTime
        {
            get { return GetFieldDateValue( 1003 ); }
            set { SetFieldValue( 1003, value ); }
        }
    }

    /// <summary>
    /// Repeats Serializable because that attribute is not inherited by derived classes. Beyond the
    /// new table name in RCDesc and NECODALClass, it only adds the aliases below; every slot and
    /// accessor comes from the base class.
    /// </summary>
    [Serializable]
    [RCDesc( 0, "CRMSKYSABIT" )]
    [NECODALClass( PackageType.TEMELSET, 0, "CRMSKYSABIT", "CRMSKYSABIT", new int[] { 0 } )]
    public class CRMSkySabitDAL : TBLCRMSkySabitDAL
    {
        // Each alias reads and writes ComplaintTracingCode directly, so all seven always return
        // the same string, and setting any one changes them all. They differ only in name and
        // EnumColExpression index, 50 to 56, and each ties TAKIPKODU to DBComplaintTracingCode.
        [EnumColExpression( 50, "ComplaintTracingCodeInventoryCode", "TAKIPKODU", typeof( DBComplaintTracingCode ) )]
        public string ComplaintTracingCodeInventoryCode
        {
            get { return this.ComplaintTracingCode; }
            set { this.ComplaintTracingCode = value; }
        }

        [EnumColExpression( 51, "ComplaintTracingCodeReportCode1", "TAKIPKODU", typeof( DBComplaintTracingCode ) )]
        public string ComplaintTracingCodeReportCode1
        {
            get { return this.ComplaintTracingCode; }
            set { this.ComplaintTracingCode = value; }
        }

        [EnumColExpression( 52, "ComplaintTracingCodeReportCode2", "TAKIPKODU", typeof( DBComplaintTracingCode ) )]
        public string ComplaintTracingCodeReportCode2
        {
            get { return this.ComplaintTracingCode; }
            set { this.ComplaintTracingCode = value; }
        }

        [EnumColExpression( 53, "ComplaintTracingCodeReportCode3", "TAKIPKODU", typeof( DBComplaintTracingCode ) )]
        public string ComplaintTracingCodeReportCode3
        {
            get { return this.ComplaintTracingCode; }
            set { this.ComplaintTracingCode = value; }
        }

        [EnumColExpression( 54, "ComplaintTracingCodeReportCode4", "TAKIPKODU", typeof( DBComplaintTracingCode ) )]
        public string ComplaintTracingCodeReportCode4
        {
            get { return this.ComplaintTracingCode; }
            set { this.ComplaintTracingCode = value; }
        }

        [EnumColExpression( 55, "ComplaintTracingCodeReportCode5", "TAKIPKODU", typeof( DBComplaintTracingCode ) )]
        public string ComplaintTracingCodeReportCode5
        {
            get { return this.ComplaintTracingCode; }
            set { this.ComplaintTracingCode = value; }
        }

        // Index 56 is the highest alias index. Another alias needs an index not used here and must
        // keep forwarding to ComplaintTracingCode to stay in step with the rest.
        [EnumColExpression( 56, "ComplaintTracingCodeGroupCode", "TAKIPKODU", typeof( DBComplaintTracingCode ) )]
        public string ComplaintTracingCodeGroupCode
        {
            get { return this.ComplaintTracingCode; }
            set { this.ComplaintTracingCode = value; }
        }
    }

    /// <summary>
    /// Adds only getters, at slots 100 to 112, on top of the inherited columns. Slots 101 to 112
    /// come from the CLC_ columns named in the attributes, each passing the same two extra flags,
    /// false and true. With no setters, changes go through the inherited properties.
    /// </summary>
    [Serializable]
    [RCDesc( 0, "CRMSKYSABITEKR" )]
    [NECODALClass( PackageType.TEMELSET, 0, "CRMSKYSABITEKR", "CRMSKYSABITEKR", new int[] { 0 } )]
    public class UICRMSkySabitDAL : CRMSkySabitDAL
    {
        /// <summary>
        /// Kolon: STATUSASSTRING
        /// </summary>
        [RTMColumnExpression( 100, "STATUSASSTRING" )]
        public string STATUSASSTRING
        {
            // Read-only like ComplaintTracingTypeAsString and bound through RTMColumnExpression,
            // but read with the generic GetValue of string instead of GetFieldStringValue.
            get { return GetValue<string>( 100 ); }
        }

        /// <summary>
        /// Kolon: CLC_MUSTERITEMSILCISI
        /// </summary>
        [NECODALProperty( 101, "CLC_MUSTERITEMSILCISI", false, true )]
        public int CustomerRepresentative
        {
            get { return GetFieldIntegerValue( 101 ); }
        }

        /// <summary>
        /// Kolon: CLC_DURUMKODU
        /// </summary>
        [NECODALProperty( 102, "CLC_DURUMKODU", false, true )]
        public string StatusCode
        {
            get { return GetFieldStringValue( 102 ); }
        }

        /// <summary>
        /// Kolon: CLC_DURUMKODUACIKLAMA
        /// </summary>
        [NECODALProperty( 103, "CLC_DURUMKODUACIKLAMA", false, true )]
        public string StatusCodeDescription
        {
            get { return GetFieldStringValue( 103 ); }
        }

        /// <summary>
        /// Kolon: CLC_DURUMACIKLAMA
        /// </summary>
        [NECODALProperty( 104, "CLC_DURUMACIKLAMA", false, true )]
        public string StatusDescription
        {
            get { return GetFieldStringValue( 104 ); }
        }

        /// <summary>
        /// Kolon: CLC_CARIISIM
        /// </summary>
        [NECODALProperty( 105, "CLC_CARIISIM", false, true )]
        public string CustomerName
        {
            get { return GetFieldStringValue( 105 ); }
        }

        /// <summary>
        /// Kolon: CLC_MUSTERITEMSILCISIISIM
        /// </summary>
        [NECODALProperty( 106, "CLC_MUSTERITEMSILCISIISIM", false, true )]
        public string CustomerRepresentativeName
        {
            get { return GetFieldStringValue( 106 ); }
        }

        /// <summary>
        /// Kolon: CLC_TEMSILCIACIKISIM
        /// </summary>
        [NECODALProperty( 107, "CLC_TEMSILCIACIKISIM", false, true )]
        public string CustomerRepresentativeDecryptedName
        {
            get { return GetFieldStringValue( 107 ); }
        }

        [ImgButtonExpression( 108, "'NImages/go.png'", "'SELECTCOMPLAINT'", "SIKAYET_KODU" )]
        public string SelectComplaint
        {
            // Always returns an empty string, so the property carries no row data. Its
            // ImgButtonExpression at index 108 passes two quoted literals and the SIKAYET_KODU
            // column as the button argument, so renaming that column breaks the button.
            get { return String.Empty; }
        }

        /// <summary>
        /// Kolon: CLC_SIKAYETSAHIBIISIM
        /// </summary>
        [NECODALProperty( 109, "CLC_SIKAYETSAHIBIISIM", false, true )]
        public string ComplaintOwnerName
        {
            get { return GetFieldStringValue( 109 ); }
        }

        /// <summary>
        /// Kolon: CLC_GRUPACIKLAMA
        /// </summary>
        [NECODALProperty( 110, "CLC_GRUPACIKLAMA", false, true )]
        public string ComplaintGroupDescription
        {
            get { return GetFieldStringValue( 110 ); }
        }

        /// <summary>
        /// Kolon: CLC_PROJEACIKLAMA
        /// </summary>
        [NECODALProperty( 111, "CLC_PROJEACIKLAMA", false, true )]
        public string ComplaintProjectDescription
        {
            get { return GetFieldStringValue( 111 ); }
        }

        /// <summary>
        /// Kolon: CLC_TAKIPACIKLAMA
        /// </summary>
        [NECODALProperty( 112, "CLC_TAKIPACIKLAMA", false, true )]
        public string ComplaintTracingDescription
        {
            // Slot 112, from CLC_TAKIPACIKLAMA, is the highest slot this class reads.
            get { return GetFieldStringValue( 112 ); }
        }
    }
}
