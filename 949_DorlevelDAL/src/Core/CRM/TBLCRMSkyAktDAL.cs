/*
 * Describes one TBLCRMSKYAKT record as numbered field slots, each read and written through typed
 * base accessors. Table columns use slots 0 to 22, and the branch and insert/update columns use
 * slots 1000 to 1010. Status and duration type are kept as a raw char and a raw byte in slots 5
 * and 9. The enum properties at 6 and 10 hold no slots of their own; they convert those raw values
 * through DBComplaintStatus and DBDurationType. CRMSkyAktDAL and UICRMSkyAktDAL build on this
 * class.
 */
using System;

using static Dorlevel.DAL.Core.Common.TSCommonDALFields;
using Dorlevel.Database.DAL;
using static Dorlevel.Database.DAL.DALIUStdColumn;
using Dorlevel.Packages;
using Dorlevel.Core;

namespace Dorlevel.DAL.Core.CRM
{
    /// <summary>
    /// TBLCRMSKYAKT tablosuna ait DAL sınıfı.
    /// </summary>
    [Serializable]
    [RCDesc(0, "TBLCRMSKYAKT")]
    [NECODALClassAttribute(PackageType.TEMELSET, 0, "TBLCRMSKYAKT", "TBLCRMSKYAKT", 0)]
    public class TBLCRMSkyAktDAL
        : NECODALRoot, IBranchStdColumn, IInsertUpdateStdColumn
    {
        #region Properties

        /// <summary>
        /// The string attribute gives a size of 35 alongside the plain attribute. Both name slot 0
        /// and AKTIVITE_KODU, the column that the select button in UICRMSkyAktDAL points at.
        /// </summary>
        [NECODALStrProperty(0, "AKTIVITE_KODU", 35)]
        [NECODALProperty(0, "AKTIVITE_KODU")]
        public string ActivityCode
        {
            get { return GetFieldStringValue(0); }
            set { SetFieldValue(0, value); }
        }

        [NECODALStrProperty(1, "SIKAYET_KODU", 35)]
        [NECODALProperty(1, "SIKAYET_KODU")]
        public string ComplaintCode
        {
            get { return GetFieldStringValue(1); }
            set { SetFieldValue(1, value); }
        }

        [NECODALStrProperty(2, "KONU", 100)]
        [NECODALProperty(2, "KONU")]
        public string Subject
        {
            get { return GetFieldStringValue(2); }
            set { SetFieldValue(2, value); }
        }

        /// <summary>
        /// Date and the reserved dates go through GetFieldDateValue, like the date slots of the
        /// other records.
        /// </summary>
        [NECODALProperty(3, "TARIH")]
        public DateTime Date
        {
            get { return GetFieldDateValue(3); }
            set { SetFieldValue(3, value); }
        }

        [NECODALProperty(4, "ACIKLAMA")]
        public string Description
        {
            get { return GetFieldStringValue(4); }
            set { SetFieldValue(4, value); }
        }

        /// <summary>
        /// This slot uses the generic GetValue&lt;char&gt; and SetFieldValue&lt;char&gt; rather
        /// than GetFieldCharValue. Status below converts this same slot.
        /// </summary>
        [NECODALProperty(5, "DURUMU")]
        public char StatusAsChar
        {
            get { return GetValue<char>(5); }
            set { SetFieldValue<char>(5, value); }
        }

        /// <summary>
        /// Slot 6 exists only in the attribute. The getter wraps the char from slot 5 in
        /// DBComplaintStatus and returns its EnumValue; the setter stores the wrapper's ObjectValue
        /// back into slot 5.
        /// </summary>
        [EnumColExpression(6, "Status", "DURUMU", typeof(DBComplaintStatus))]
        public ComplaintStatus Status
		{
            get { return new DBComplaintStatus(StatusAsChar).EnumValue; }
            set { StatusAsChar = new DBComplaintStatus(value).ObjectValue; }
        } 

        [NECODALStrProperty(7, "AKTIVITETIPI", 8)]
        [NECODALProperty(7, "AKTIVITETIPI")]
        public string ActivityType
        {
            get { return GetFieldStringValue(7); }
            set { SetFieldValue(7, value); }
        }

        /// <summary>
        /// The getter reads the slot as a small integer and widens it to int, while the setter
        /// passes the int as given.
        /// </summary>
        [NECODALProperty(8, "MUSTERITEMSILCISI")]
        public int CustomerRepresentative
        {
            get { return GetFieldSmallIntValue(8); }
            set { SetFieldValue(8, value); }
        }

        /// <summary>
        /// This is the raw byte behind DurationType, read and written with the generic byte
        /// accessors.
        /// </summary>
        [NECODALProperty(9, "SURETIPI")]
        public byte DurationTypeAsByte
        {
            get { return GetValue<byte>(9); }
            set { SetFieldValue<byte>(9, value); }
        }

        /// <summary>
        /// Converts slot 9 both ways through DBDurationType, so setting DurationType rewrites
        /// DurationTypeAsByte.
        /// </summary>
        [EnumColExpression(10, "DurationType", "SURETIPI", typeof(DBDurationType))]
        public DurationType DurationType
        {
            get { return new DBDurationType(DurationTypeAsByte).EnumValue; }
            set { DurationTypeAsByte = new DBDurationType(value).ObjectValue; }
        }

        [NECODALProperty(11, "SURE")]
        public int Duration
        {
            get { return GetFieldIntegerValue(11); }
            set { SetFieldValue(11, value); }
        }

        /// <summary>
        /// The reserved strings here have a size of 15 in their attribute, not the 50 used for the
        /// same column names in CrmAdayFirsatBaseDAL.
        /// </summary>
        [NECODALStrProperty(12, "S_YEDEK1", 15)]
        [NECODALProperty(12, "S_YEDEK1")]
        public string ReservedString_1
        {
            get { return GetFieldStringValue(12); }
            set { SetFieldValue(12, value); }
        }

        [NECODALStrProperty(13, "S_YEDEK2", 15)]
        [NECODALProperty(13, "S_YEDEK2")]
        public string ReservedString_2
        {
            get { return GetFieldStringValue(13); }
            set { SetFieldValue(13, value); }
        }

        [NECODALProperty(14, "F_YEDEK1")]
        public double ReservedFloat_1
        {
            get { return GetFieldDoubleValue(14); }
            set { SetFieldValue(14, value); }
        }

        [NECODALProperty(15, "F_YEDEK2")]
        public double ReservedFloat_2
        {
            get { return GetFieldDoubleValue(15); }
            set { SetFieldValue(15, value); }
        }

        [NECODALProperty(16, "C_YEDEK1")]
        public string ReservedChar_1
        {
            get { return GetFieldStringValue(16); }
            set { SetFieldValue(16, value); }
        }

        [NECODALProperty(17, "C_YEDEK2")]
        public string ReservedChar_2
        {
            get { return GetFieldStringValue(17); }
            set { SetFieldValue(17, value); }
        }

        /// <summary>
        /// These two reserved integers are shorts, so values above 32767 cannot be assigned.
        /// </summary>
        [NECODALProperty(18, "I_YEDEK1")]
        public short ReservedInt_1
        {
            get { return GetFieldSmallIntValue(18); }
            set { SetFieldValue(18, value); }
        }

        [NECODALProperty(19, "I_YEDEK2")]
        public short ReservedInt_2
        {
            get { return GetFieldSmallIntValue(19); }
            set { SetFieldValue(19, value); }
        }

        [NECODALProperty(20, "D_YEDEK1")]
        public DateTime ReservedDate_1
        {
            get { return GetFieldDateValue(20); }
            set { SetFieldValue(20, value); }
        }

        [NECODALProperty(21, "D_YEDEK2")]
        public DateTime ReservedDate_2
        {
            get { return GetFieldDateValue(21); }
            set { SetFieldValue(21, value); }
        }

        /// <summary>
        /// This is the only column here with a size of 200 in its string attribute.
        /// </summary>
        [NECODALStrProperty(22, "GORUSULEN_KISI", 200)]
        [NECODALProperty(22, "GORUSULEN_KISI")]
        public string ComplContactPerson
        {
            get { return GetFieldStringValue(22); }
            set { SetFieldValue(22, value); }
        }
	
        /// <summary>
        /// The standard columns sit at 1000 and above, so they cannot clash with slots 0 to 22. The
        /// numbers match those in CrmAdayFirsatBaseDAL.
        /// </summary>
        [Branch()]
        public int BranchId
        {
            get { return GetFieldIntegerValue(1010); }
            set { SetFieldValue(1010, value); }
        }

        [InsertUser]
        public string InsertOwner
        {
            get { return GetFieldStringValue(1000); }
            set { SetFieldValue(1000, value); }
        }

        [InsertDateTime]
        public DateTime InsertDateTime
        {
            get { return GetFieldDateValue(1001); }
            set { SetFieldValue(1001, value); }
        }

        [UpdateUser]
        public string UpdateOwner
        {
            get { return GetFieldStringValue(1002); }
            set { SetFieldValue(1002, value); }
        }

        [UpdateDateTime]
        public DateTime UpdateDateTime
        {
            get { return GetFieldDateValue(1003); }
            set { SetFieldValue(1003, value); }
        }

	    #endregion Properties

        #region Constructors

        /// <summary>
        /// The parameterless constructor only chains to the base one; subclasses reach it through
        /// their own base() calls.
        /// </summary>
        public TBLCRMSkyAktDAL()
            : base()
        {
        }
        #endregion Constructors
    }
}
