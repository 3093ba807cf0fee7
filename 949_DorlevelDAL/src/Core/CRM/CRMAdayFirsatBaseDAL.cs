/*
 * Describes one CRM record as numbered field slots, each read and written through typed base
 * accessors. Table columns use slots 0 to 28, and the standard branch and insert/update columns
 * use slots 1000 to 1010. Three char columns also have an enum view. The enum property holds no
 * slot of its own: on each get and set it converts the char in the slot just before it through a
 * DB enum wrapper. Writing either the char property or the enum property changes the same stored
 * value.
 */
using System;
using Dorlevel.Packages;
using Dorlevel.DAL.Common;
using static Dorlevel.DAL.Core.Common.TSCommonDALFields;
using static Dorlevel.Database.DAL.DALIUStdColumn;
using Dorlevel.Database.DAL;

namespace Dorlevel.DAL.Core.CRM
{
    /// <summary>
    /// Dorlevel süper sınıfının DAL sınıfı.
    /// </summary>
    [Serializable]
    [NECODALClass(PackageType.TEMELSET, 0, "CrmAdayFirsatBaseDAL", "CrmAdayFirsatBaseDAL", 0)]
    public class CrmAdayFirsatBaseDAL
        : CustomFieldDAL, IBranchStdColumn, IInsertUpdateStdColumn
    {
        #region Properties
        
        /// <summary>
        /// Code carries two attributes for slot 0: a string attribute with size 15 and a plain
        /// property attribute. Both must name the same slot and column as the accessors below.
        /// </summary>
        [NECODALStrProperty(0,"KOD",15)]
        [NECODALProperty(0, "KOD")]
        public string Code
        {
			get { return GetFieldStringValue(0); }
			set { SetFieldValue(0, value); }
        }
        

        [NECODALStrProperty(1,"CARI_KOD",15)]
        public string CustomerCode
        {
			get { return GetFieldStringValue(1); }
			set { SetFieldValue(1, value); }
        }
        

        [NECODALStrProperty(2,"PAZAKTKOD",35)]
        public string MarketingActivityCode
        {
			get { return GetFieldStringValue(2); }
			set { SetFieldValue(2, value); }
        }
        

        [NECODALStrProperty(3,"CRMKULKOD",35)]
        [NECODALProperty(3, "CRMKULKOD")]
        public string CRMUserCode
        {
			get { return GetFieldStringValue(3); }
			set { SetFieldValue(3, value); }
        }
        

        /// <summary>
        /// The property type is short, so values outside the short range cannot be assigned.
        /// </summary>
        [NECODALProperty(4, "SATASAMAKOD")]
        public short SalesLevelCode
        {
			get { return GetFieldSmallIntValue(4); }
			set { SetFieldValue(4, value); }
        }
        

        [NECODALStrProperty(5,"KAYIPNEDENKOD",8)]
        [NECODALProperty(5, "KAYIPNEDENKOD")]
        public string LossCauseCode
        {
			get { return GetFieldStringValue(5); }
			set { SetFieldValue(5, value); }
        }
        

        [NECODALProperty(6, "ACIKLAMA")]
        public string Description
        {
			get { return GetFieldStringValue(6); }
			set { SetFieldValue(6, value); }
        }
        

        [NECODALProperty(7, "OLASILIK")]
        public double Probability
        {
			get { return GetFieldDoubleValue(7); }
			set { SetFieldValue(7, value); }
		}
		

        [NECODALProperty(8, "SATISDEGER")]
        public double SalesValues
        {
			get { return GetFieldDoubleValue(8); }
			set { SetFieldValue(8, value); }
        }
        

        /// <summary>
        /// The property type is byte, so FXType can only hold 0 to 255.
        /// </summary>
        [NECODALProperty(9, "DOVIZTIPI")]
        public byte FXType
        {
			get { return GetFieldByteValue(9); }
			set { SetFieldValue(9, value); }
        }
        

        [NECODALProperty(10, "DOVSATISDEGER")]
        public double FXSalesValue
        {
			get { return GetFieldDoubleValue(10); }
			set { SetFieldValue(10, value); }
        }
        

        [NECODALProperty(11, "KAPANISTARIHI")]
        public global::System.DateTime ClosingDate
        {
			get { return GetFieldDateValue(11); }
			set { SetFieldValue(11, value); }
        }
        

        /// <summary>
        /// This is the raw char behind Private. The Private property below reads and writes this
        /// slot, so setting either property changes the other.
        /// </summary>
        [NECODALProperty(12, "GIZLI")]
        public char PrivateAsChar
        {
			get { return GetFieldCharValue(12); }
			set { SetFieldValue(12, value); }
		}
		
		/// <summary>
		/// Slot 13 appears only in the attribute. The getter wraps the char from slot 12 in DBYesNo
		/// and returns its EnumValue; the setter builds a DBYesNo from the enum and stores its
		/// ObjectValue back into slot 12.
		/// </summary>
		[EnumColExpression(13, "Private", "GIZLI", typeof(DBYesNo))]
		public YesNo Private
		{
			get { return new DBYesNo(PrivateAsChar).EnumValue; }
			set { PrivateAsChar = new DBYesNo(value).ObjectValue; }
		}
		

        [NECODALProperty(14, "KAYITDEGTIP")]
        public char RecordValueTypeAsChar
        {
			get { return GetFieldCharValue(14); }
			set { SetFieldValue(14, value); }
		}
		
		/// <summary>
		/// This follows the same pattern as Private. The value lives in slot 14 as a char, and
		/// DBCRMAdayFirsatRecValType converts it in both directions, so index 15 is never accessed
		/// as a slot.
		/// </summary>
		[EnumColExpression(15, "RecordValueType", "KAYITDEGTIP", typeof(DBCRMAdayFirsatRecValType))]
		public CRMAdayFirsatRecValType RecordValueType
		{
			get { return new DBCRMAdayFirsatRecValType(RecordValueTypeAsChar).EnumValue; }
			set { RecordValueTypeAsChar = new DBCRMAdayFirsatRecValType(value).ObjectValue; }
		}
		

        [NECODALProperty(16, "DURUM")]
        public char StatusAsChar
        {
			get { return GetFieldCharValue(16); }
			set { SetFieldValue(16, value); }
		}
		
		/// <summary>
		/// The value lives in slot 16 as a char. DBCRMAdayFirsatStatus lists 'S', 'L', 'Q' and 'O'
		/// as its accepted chars and does the conversion both ways.
		/// </summary>
		[EnumColExpression(17, "Status", "DURUM", typeof(DBCRMAdayFirsatStatus))]
		public CRMAdayFirsatStatus Status
		{
			get { return new DBCRMAdayFirsatStatus(StatusAsChar).EnumValue; }
			set { StatusAsChar = new DBCRMAdayFirsatStatus(value).ObjectValue; }
		}
		

        [NECODALProperty(18, "DURUMTARIHI")]
        public global::System.DateTime StatusDate
        {
			get { return GetFieldDateValue(18); }
			set { SetFieldValue(18, value); }
        }
        

        [NECODALProperty(19, "C_YEDEK1")]
        public string ReservedChar1
        {
			get { return GetFieldStringValue(19); }
			set { SetFieldValue(19, value); }
        }
        

        [NECODALProperty(20, "C_YEDEK2")]
        public string ReservedChar2
        {
			get { return GetFieldStringValue(20); }
			set { SetFieldValue(20, value); }
        }
        

        /// <summary>
        /// ContactNumber and EstimatedClosingDate are stored in the L_YEDEK1 and D_YEDEK1 columns,
        /// which follow the same column-name pattern as the Reserved properties.
        /// </summary>
        [NECODALProperty(21, "L_YEDEK1")]
        public int ContactNumber
        {
			get { return GetFieldIntegerValue(21); }
			set { SetFieldValue(21, value); }
        }
        

        [NECODALProperty(22, "L_YEDEK2")]
        public int ReservedInt2
        {
			get { return GetFieldIntegerValue(22); }
			set { SetFieldValue(22, value); }
        }
        

        [NECODALProperty(23, "F_YEDEK1")]
        public double ReservedDouble1
        {
			get { return GetFieldDoubleValue(23); }
			set { SetFieldValue(23, value); }
        }
        

        [NECODALProperty(24, "F_YEDEK2")]
        public double ReservedDouble2
        {
			get { return GetFieldDoubleValue(24); }
			set { SetFieldValue(24, value); }
        }
        

        [NECODALProperty(25, "D_YEDEK1")]
        public global::System.DateTime EstimatedClosingDate
        {
			get { return GetFieldDateValue(25); }
			set { SetFieldValue(25, value); }
        }
        

        [NECODALProperty(26, "D_YEDEK2")]
        public global::System.DateTime ReservedDateTime2
        {
			get { return GetFieldDateValue(26); }
			set { SetFieldValue(26, value); }
        }
        

        [NECODALStrProperty(27,"S_YEDEK1",50)]
        [NECODALProperty(27, "S_YEDEK1")]
        public string ReservedString1
        {
			get { return GetFieldStringValue(27); }
			set { SetFieldValue(27, value); }
        }
        

        [NECODALStrProperty(28,"S_YEDEK2",50)]
        [NECODALProperty(28, "S_YEDEK2")]
        public string ReservedString2
        {
			get { return GetFieldStringValue(28); }
			set { SetFieldValue(28, value); }
        }
        
        /// <summary>
        /// The standard columns use slots from 1000 upward, away from the 0–28 table range.
        /// TBLCRMSkyAktDAL uses the same numbers, 1000–1003 and 1010, for these same attributes.
        /// </summary>
        [Branch()]
		public int BranchId
		{
			get { return GetFieldIntegerValue(1010); }
			set { SetFieldValue(1010, value); }
        }

        [InsertDateTime()]
		public DateTime InsertDateTime
		{
			get { return GetFieldDateValue(1001); }
			set { SetFieldValue(1001, value); }
        }

        [InsertUser()]
		public string InsertOwner
		{
			get { return GetFieldStringValue(1000); }
			set { SetFieldValue(1000, value); }
        }

        [UpdateDateTime()]
		public DateTime UpdateDateTime
		{
			get { return GetFieldDateValue(1003); }
			set { SetFieldValue(1003, value); }
        }

        [UpdateUser()]
		public string UpdateOwner
		{
			get { return GetFieldStringValue(1002); }
			set { SetFieldValue(1002, value); }
        }

        #endregion Properties
    }
}
