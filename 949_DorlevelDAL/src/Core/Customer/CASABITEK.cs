/*
 * Maps customer extension rows of TBLCASABITEK and wraps its address-type column in a bit-flag
 * style enum converter. DBAddressType pairs the AdressTypes enum with an int, using single-bit
 * constants at bits 0, 8 and 16. TBLCASABITEKDAL exposes user-defined number and text slots, spare
 * columns under descriptive names and insert/update audit fields, all through NECODALRoot's
 * indexed accessors. Its AdressTypeEnum converts the L_YEDEK1 int through DBAddressType.
 * CASABITEKDAL reuses every member unchanged but names CASABITEK rather than TBLCASABITEK.
 */
using System;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using static Dorlevel.Database.DAL.DALIUStdColumn;
using Dorlevel.DAL.Common;
using static Dorlevel.DAL.Common.CommonDALFields;
namespace Dorlevel.DAL.Core.Customer
{
	#region DBAddressType
	public class DBAddressType : Dorlevel.DAL.Common.DBEnum<AdressTypes, int>
	{
		#region Consts

		/// <summary>
		/// Each flag sits in its own byte of the int: INVOICE = 1, WAYBILL = 1 &lt;&lt; 8 = 256,
		/// VISIT = 1 &lt;&lt; 16 = 65536, so no two share a bit and a bit test tells them apart.
		/// </summary>
		private const int NONE = 0;
		private const int INVOICE = 1 << 0;
		private const int WAYBILL = 1 << 8;
		private const int VISIT = 1 << 16;

		#endregion

		#region Constructors

		/// <summary>
		/// The constructors only forward to DBEnum, and this class has no GetDefaultEnumValue
		/// override, so the default comes from the base.
		/// </summary>
		public DBAddressType()
			: base()
		{
		}

		public DBAddressType(int value)
			: base(value)
		{
		}

		public DBAddressType(AdressTypes value)
			: base(value)
		{
		}

		#endregion

		#region Operators

		public static implicit operator DBAddressType(int value)
		{
			return new DBAddressType(value);
		}

		/// <summary>
		/// Conversion from the enum goes through Convert.ToInt32 and then the cast to
		/// DBAddressType, which calls the int operator above. It therefore ends in the int
		/// constructor rather than the AdressTypes one.
		/// </summary>
		public static implicit operator DBAddressType(AdressTypes value)
		{
			return (DBAddressType)(Convert.ToInt32(value));
		}

		/// <summary>
		/// Explicit conversion back to AdressTypes reads EnumValue, so a null wrapper throws
		/// NullReferenceException.
		/// </summary>
		public static explicit operator AdressTypes(DBAddressType value)
		{
			return value.EnumValue;
		}

		#endregion
		/// <summary>
		/// Yields only the four single values 0, 1, 256 and 65536, so a combined int such as 257
		/// (INVOICE | WAYBILL) is not one of them.
		/// </summary>
		protected override System.Collections.Generic.IEnumerable<int> GetEnumValues()
		{
			#region AdressTypes
			yield return NONE;
			yield return INVOICE;
			yield return WAYBILL;
			yield return VISIT;
			#endregion AdressTypes
		}

	}
	#endregion
	#region TBLCASABITEKDAL
	/// <summary>
	/// Dorlevel.DAL.Core.Customer
	/// TBLCASABITEKDAL    
	/// </summary>
	[NECODALClassAttribute(Dorlevel.Packages.PackageType.TEMELSET,0,"TBLCASABITEK","TBLCASABITEK",new int[1]{0})]
	[Serializable ()]
	public class TBLCASABITEKDAL:NECODALRoot,IInsertUpdateStdColumn,IUpdateDateColumn,IDALSystemFields
	{
        // Column properties use indices 0 and 5–35, each matching its attribute, while the audit
        // fields further down use 1000–1003.
        [NECODALPropertyAttribute(0, "CARI_KOD")]
        
        public string CARI_KOD
        {
			get { return GetFieldStringValue(0); }
            set { SetFieldValue(0, value); }
        }

		// KULL1N–KULL8N map in order to UserDefinedNumber1–8 at indices 5–12, and all are read as
		// double.
		[NECODALPropertyAttribute(5, "KULL1N")]
        public double UserDefinedNumber1
        {
            get { return GetFieldDoubleValue(5); }
            set { SetFieldValue(5, value); }
        }
        
		[NECODALPropertyAttribute(6, "KULL2N")]
        public double UserDefinedNumber2
        {
            get { return GetFieldDoubleValue(6); }
            set { SetFieldValue(6, value); }
        }
        
		[NECODALPropertyAttribute(7, "KULL3N")]
        public double UserDefinedNumber3
        {
            get { return GetFieldDoubleValue(7); }
            set { SetFieldValue(7, value); }
        }
        
		[NECODALPropertyAttribute(8, "KULL4N")]
        public double UserDefinedNumber4
        {
            get { return GetFieldDoubleValue(8); }
            set { SetFieldValue(8, value); }
        }
        
		[NECODALPropertyAttribute(9, "KULL5N")]
        public double UserDefinedNumber5
        {
            get { return GetFieldDoubleValue(9); }
            set { SetFieldValue(9, value); }
        }
        
		[NECODALPropertyAttribute(10, "KULL6N")]
        public double UserDefinedNumber6
        {
            get { return GetFieldDoubleValue(10); }
            set { SetFieldValue(10, value); }
        }
        
		[NECODALPropertyAttribute(11, "KULL7N")]
        public double UserDefinedNumber7
        {
            get { return GetFieldDoubleValue(11); }
            set { SetFieldValue(11, value); }
        }
        
		[NECODALPropertyAttribute(12, "KULL8N")]
        public double UserDefinedNumber8
        {
            get { return GetFieldDoubleValue(12); }
            set { SetFieldValue(12, value); }
        }

		// KULL1S–KULL8S follow at indices 13–20 as strings, so the text and number slots share no
		// index.
		[NECODALPropertyAttribute(13, "KULL1S")]
        public string UserDefinedString1
        {
			get { return GetFieldStringValue(13); }
            set { SetFieldValue(13, value); }
        }
        
		[NECODALPropertyAttribute(14, "KULL2S")]
        public string UserDefinedString2
        {
			get { return GetFieldStringValue(14); }
            set { SetFieldValue(14, value); }
        }
        
		[NECODALPropertyAttribute(15, "KULL3S")]
        public string UserDefinedString3
        {
			get { return GetFieldStringValue(15); }
            set { SetFieldValue(15, value); }
        }
        
		[NECODALPropertyAttribute(16, "KULL4S")]
        public string UserDefinedString4
        {
			get { return GetFieldStringValue(16); }
            set { SetFieldValue(16, value); }
        }
        
		[NECODALPropertyAttribute(17, "KULL5S")]
        public string UserDefinedString5
        {
			get { return GetFieldStringValue(17); }
            set { SetFieldValue(17, value); }
        }
        
		[NECODALPropertyAttribute(18, "KULL6S")]
        public string UserDefinedString6
        {
			get { return GetFieldStringValue(18); }
            set { SetFieldValue(18, value); }
        }
        
		[NECODALPropertyAttribute(19, "KULL7S")]
        public string UserDefinedString7
        {
			get { return GetFieldStringValue(19); }
            set { SetFieldValue(19, value); }
        }
        
		[NECODALPropertyAttribute(20, "KULL8S")]
        public string UserDefinedString8
        {
			get { return GetFieldStringValue(20); }
            set { SetFieldValue(20, value); }
        }
        
		[NECODALPropertyAttribute(21, "SALES_VOLUME")]
        public double SalesVolume
        {
            get { return GetFieldDoubleValue(21); }
            set { SetFieldValue(21, value); }
        }
        
		[NECODALPropertyAttribute(22, "PRIM")]
        public double Bonus
        {
            get { return GetFieldDoubleValue(22); }
            set { SetFieldValue(22, value); }
        }

		// TurnoverDate is stored as a string, not a DateTime, so this class does no date parsing
		// or checking.
		[NECODALPropertyAttribute(23, "CIRO_TARIHI")]
        public string TurnoverDate
        {
			get { return GetFieldStringValue(23); }
            set { SetFieldValue(23, value); }
        }
        
		[NECODALPropertyAttribute(24, "ESKI_YENI")]
        public string OldOrNew
        {
			get { return GetFieldStringValue(24); }
            set { SetFieldValue(24, value); }
        }
        
		// The spare columns S_YEDEK1 and S_YEDEK2 appear under descriptive names, so a search by
		// column name is what finds DistMainCustomerCode and RelatedCustomerCode.
		[NECODALPropertyAttribute(25, "S_YEDEK1")]
        public string DistMainCustomerCode
        {
			get { return GetFieldStringValue(25); }
            set { SetFieldValue(25, value); }
        }
        
		[NECODALPropertyAttribute(26, "S_YEDEK2")]
        public string RelatedCustomerCode
        {
			get { return GetFieldStringValue(26); }
            set { SetFieldValue(26, value); }
        }
        
		// The F_YEDEK, C_YEDEK and B_YEDEK columns keep their column names as property names and
		// use the double, string and byte accessors respectively.
		[NECODALPropertyAttribute(27, "F_YEDEK1")]
        public double F_YEDEK1
        {
            get { return GetFieldDoubleValue(27); }
            set { SetFieldValue(27, value); }
        }
        
		[NECODALPropertyAttribute(28, "F_YEDEK2")]
        public double F_YEDEK2
        {
            get { return GetFieldDoubleValue(28); }
            set { SetFieldValue(28, value); }
        }
        
		[NECODALPropertyAttribute(29, "C_YEDEK1")]
        public string C_YEDEK1
        {
			get { return GetFieldStringValue(29); }
            set { SetFieldValue(29, value); }
        }
        
		[NECODALPropertyAttribute(30, "C_YEDEK2")]
        public string C_YEDEK2
        {
			get { return GetFieldStringValue(30); }
            set { SetFieldValue(30, value); }
        }
        
		[NECODALPropertyAttribute(31, "B_YEDEK1")]
        public byte B_YEDEK1
        {
			get { return GetFieldByteValue(31); }
            set { SetFieldValue(31, value); }
        }
		
		// I_YEDEK1 is read as a small int (short) and exposed as RelatedBranchCode.
		[NECODALPropertyAttribute(32, "I_YEDEK1")]
		public short RelatedBranchCode
		{
			get { return base.GetFieldSmallIntValue(32); }
			set { base.SetFieldValue(32, value); }
		}
		
		// L_YEDEK1 holds the raw address-type int, and AdressTypeEnum below reads and writes the
		// same index 33, so a change through either property is seen by the other.
		[NECODALPropertyAttribute(33, "L_YEDEK1")]
		public int AddressType
		{
			get { return base.GetFieldIntegerValue(33); }
			set { base.SetFieldValue(33, value); }
		}

		[NECODALPropertyAttribute(34, "ODEKOD")]
		public string PaymentCode
		{
			get { return base.GetFieldStringValue(34); }
			set { base.SetFieldValue(34, value); }
		}
		
		[NECODALPropertyAttribute(35, "TCKIMLIKNO")]
		public string IndentityNo
		{
			get { return base.GetFieldStringValue(35); }
			set { base.SetFieldValue(35, value); }
		}
		
		[EnumColExpressionAttribute(36, "AdressTypeEnum", "L_YEDEK1", typeof(Dorlevel.DAL.Core.Customer.DBAddressType))]
		public Dorlevel.DAL.Core.Customer.AdressTypes AdressTypeEnum
		{
			// Each get wraps AddressType in a fresh DBAddressType and returns its EnumValue. For
			// example, a stored 256 passes through the wrapper that declares 256 as its WAYBILL
			// constant.
			get { return new Dorlevel.DAL.Core.Customer.DBAddressType(AddressType).EnumValue; }
			// Set converts the enum to the wrapper's int ObjectValue and writes it through
			// AddressType, so index 33 stays the single store for both properties.
			set { AddressType = new Dorlevel.DAL.Core.Customer.DBAddressType(value).ObjectValue; }
		}

		/// <summary>
        /// insert eden tarih
        /// </summary>
        [InsertDateTime()]
        
		public System.DateTime InsertDateTime
        {
           // Audit fields sit at 1000–1003 with no column-name attribute and are marked instead by
           // the InsertDateTime, InsertUser, UpdateDateTime and UpdateUser attributes.
           get { return GetFieldDateValue(1001); }
           set { SetFieldValue(1001, value); }
        }
        
		/// <summary>
        /// insert eden program
        /// </summary>
        [InsertUser()]
        
		public string InsertOwner
        {
			get { return GetFieldStringValue(1000); }
            set { SetFieldValue(1000, value); }
        }
        /// <summary>
		/// update eden tarih
        /// </summary>
        [UpdateDateTime()]
        
		public System.DateTime UpdateDateTime
        {
           get { return GetFieldDateValue(1003); }
           set { SetFieldValue(1003, value); }
        }
        
		/// <summary>
        /// update eden program
        /// </summary>
        [UpdateUser()]
        
		public string UpdateOwner
        {
			get { return GetFieldStringValue(1002); }
            set { SetFieldValue(1002, value); }
        }
	}
	#endregion TBLCASABITEKDAL
	#region CASABITEKDAL
	/// <summary>
	/// Dorlevel.DAL.Core.Customer
	/// CASABITEKDAL    
	/// </summary>
    [NECODALClassAttribute(Dorlevel.Packages.PackageType.TEMELSET,0,"CASABITEK","CASABITEK",new int[1]{0})]
	[Serializable ()]
	public class CASABITEKDAL:TBLCASABITEKDAL
	{
	}
	#endregion CASABITEKDAL
}
