/*
 * Describes the CRM sales-activity record as a chain of data classes, together with the small
 * wrappers that convert its coded columns. TblCRMSatAktDAL holds every stored column, and each
 * property reads or writes a numbered field slot. CRMSatAktDAL, CRMSatAktSecDAL and
 * CRMTumSatAktSecDAL inherit those slots and only rebind the class attribute's names; the last of
 * them adds one read-only value. UICRMSatAktBaseDAL extends the same chain with read-only and
 * expression columns, and its two subclasses rebind the names again. Enum-typed properties keep no
 * state of their own: they wrap a raw char slot in a DBEnum-derived class. IFDOfCrmSales is a
 * separate filter object whose values are kept under string keys.
 */
using Dorlevel.Core;
using System;
using System.Collections.Generic;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Common;
using Dorlevel.Packages;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core;
using Dorlevel.DAL.Common.LookUpCatalog;
using Dorlevel.DAL.Core.B2B;

namespace Dorlevel.DAL.Core.CRM
{
	/// <summary>
	/// Root of the chain: every class below that derives from it inherits these slot numbers, so
	/// new subclass members must pick numbers not used here. The trailing 0 of the class attribute
	/// is the slot of SalesActivityCode.
	/// </summary>
	[Serializable]
	[NECODALClassAttribute(PackageType.TEMELSET, 0, "TBLCRMSATAKT", "TBLCRMSATAKT", 0)]
	public class TblCRMSatAktDAL : NECODALRoot, DAL.Core.Common.TSCommonDALFields.IBranchStdColumn, DALIUStdColumn.IInsertUpdateStdColumn
	{
   		[NECODALStrPropertyAttribute(0, "SATAKTKOD", 35)]
		public string SalesActivityCode
		{
			get { return GetFieldStringValue(0);} 
			set { SetFieldValue(0, value); }
		}

   		[NECODALStrPropertyAttribute(1, "SATAKTISIM", 50)]
		public string SalesActivityName
		{
			get { return GetFieldStringValue(1);} 
			set { SetFieldValue(1, value); }
		}

   		/// <summary>
   		/// Slot 2 is not assigned in this class; CustomerCode takes slot 3.
   		/// </summary>
   		[NECODALStrPropertyAttribute(3, "CARI_KOD", 15)]
		public string CustomerCode
		{
			get { return GetFieldStringValue(3);} 
			set { SetFieldValue(3, value); }
		}

   		/// <summary>
   		/// Raw single-char form of SATAKTYAPILAN, read with GetValue&lt;char&gt; rather than a
   		/// GetField…Value helper. The typed SalesActivityMadeToType property below reads and writes
   		/// through it.
   		/// </summary>
   		[NECODALPropertyAttribute(4, "SATAKTYAPILAN")]
		public char InternalSalesActivityMadeToType
		{
			get { return GetValue<char>(4); }
			set { SetFieldValue(4, value);} 
		}

		/// <summary>
		/// Has no storage of its own. The getter wraps the char from slot 4 in
		/// DBSalesActivityMadeToType and returns EnumValue; the setter turns the enum back into a
		/// char through ObjectValue. Status, Private, RecordPermission and FulFilled follow the
		/// same pattern, each with its own wrapper and raw char slot.
		/// </summary>
		[EnumColExpression(31, "SalesActivityMadeToType", "SATAKTYAPILAN", typeof(DBSalesActivityMadeToType))]
		public ActivityMadeTo SalesActivityMadeToType
		{
			get { return new DBSalesActivityMadeToType(InternalSalesActivityMadeToType).EnumValue; }
			set { InternalSalesActivityMadeToType = new DBSalesActivityMadeToType(value).ObjectValue; }
		}
		[NECODALStrPropertyAttribute(5, "SATAKTYAPILANKOD", 15)]
		public string SalesActivityMadeToCode
		{
			get { return GetFieldStringValue(5);} 
			set { SetFieldValue(5, value); }
		}

   		[NECODALStrPropertyAttribute(6, "CRMKULKOD", 35)]
		public string CRMUserCode
		{
			get { return GetFieldStringValue(6);} 
			set { SetFieldValue(6, value); }
		}

   		[NECODALStrPropertyAttribute(7, "SATAKTTIPKOD", 8)]
		public string SalesActivityType
		{
			get { return GetFieldStringValue(7);} 
			set { SetFieldValue(7, value); }
		}

   		[NECODALPropertyAttribute(8, "KAYITTARIH")]
		public DateTime SalesActivityInsertDate
		{
			get { return GetFieldDateValue(8);} 
			set { SetFieldValue(8, value); }
		}

   		[NECODALPropertyAttribute(9, "AKTTARIH")]
		public DateTime SalesActivityDate
		{
			get { return GetFieldDateValue(9);} 
			set { SetFieldValue(9, value); }
		}

   		[NECODALPropertyAttribute(10, "DURUM")]
		public char InternalStatus
		{
			get { return GetValue<char>(10); }
			set { SetFieldValue(10, value);} 
		}

		[EnumColExpression(32, "Status", "DURUM", typeof(DBStatus))]
		public Status Status
		{
			get { return new DBStatus(InternalStatus).EnumValue; }
			set { InternalStatus = new DBStatus(value).ObjectValue; }
		}
   		[NECODALPropertyAttribute(11, "ACIKLAMA")]
		public string Description
		{
			get { return GetFieldStringValue(11);} 
			set { SetFieldValue(11, value); }
		}

   		[NECODALPropertyAttribute(12, "GIZLI")]
		public char InternalPrivate
		{
			get { return GetValue<char>(12); }
			set { SetFieldValue(12, value);} 
		}

		[EnumColExpression(34, "Private", "GIZLI", typeof(DBYesNo))]
		public YesNo Private
		{
			get { return new DBYesNo(InternalPrivate).EnumValue; }
			set { InternalPrivate = new DBYesNo(value).ObjectValue; }
		}
   		[NECODALPropertyAttribute(13, "KAYITDEGTIP")]
		public char InternalRecordPermission
		{
			get { return GetValue<char>(13); }
			set { SetFieldValue(13, value);} 
		}

		/// <summary>
		/// Converts through DBDefaultRecordCorrectionType, so the DBRecordPermission class in this
		/// file plays no part in this property.
		/// </summary>
		[EnumColExpression(33, "RecordPermission", "KAYITDEGTIP", typeof(DBDefaultRecordCorrectionType))]
		public DefaultRecordCorrectionType RecordPermission
		{
			get { return new DBDefaultRecordCorrectionType(InternalRecordPermission).EnumValue; }
			set { InternalRecordPermission = new DBDefaultRecordCorrectionType(value).ObjectValue; }
		}
   		[NECODALPropertyAttribute(14, "OUTLOOKITEMID")]
		public string OutlookItemID
		{
			get { return GetFieldStringValue(14);} 
			set { SetFieldValue(14, value); }
		}

   		/// <summary>
   		/// The int contact number is kept in the L_YEDEK1 column at slot 18; slots 15 to 17 are not
   		/// used in this class.
   		/// </summary>
   		[NECODALPropertyAttribute(18, "L_YEDEK1")]
		public int ContactNumber
		{
			get { return GetFieldIntegerValue(18);} 
			set { SetFieldValue(18, value); }
		}

		/// <summary>
		/// Alias of SalesActivityMadeToCode at slot 5. This property and the next two hold no
		/// separate value, so writing any one of them changes what all four return; only their
		/// expression numbers 35, 36 and 37 differ.
		/// </summary>
		[EnumColExpression(35, "SalesActivityMadeToCodeForCustomer", "SATAKTYAPILANKOD", typeof(DBSalesActivityMadeToType))]
		public string SalesActivityMadeToCodeForCustomer
		{
			get { return this.SalesActivityMadeToCode; }
			set { this.SalesActivityMadeToCode = value; }
		}

		[EnumColExpression(36, "SalesActivityMadeToCodeForCandidate", "SATAKTYAPILANKOD", typeof(DBSalesActivityMadeToType))]
		public string SalesActivityMadeToCodeForCandidate
		{
			get { return this.SalesActivityMadeToCode; }
			set { this.SalesActivityMadeToCode = value; }
		}

		[EnumColExpression(37, "SalesActivityMadeToCodeForOpportunity", "SATAKTYAPILANKOD", typeof(DBSalesActivityMadeToType))]
		public string SalesActivityMadeToCodeForOpportunity
		{
			get { return this.SalesActivityMadeToCode; }
			set { this.SalesActivityMadeToCode = value; }
		}

   		/// <summary>
   		/// Slot 41 lies above the expression numbers 31 to 37, and FulFilled takes 42, so no stored
   		/// slot in this class shares a number with an expression column.
   		/// </summary>
   		[NECODALPropertyAttribute(41, "GERCEKLESTI")]
		public char InternalFulFilled
		{
			get { return GetValue<char>(41); }
			set { SetFieldValue(41, value);} 
		}

		[EnumColExpression(42, "FulFilled", "GERCEKLESTI", typeof(DBFulFilled))]
		public FulFilled FulFilled
		{
			get { return new DBFulFilled(InternalFulFilled).EnumValue; }
			set { InternalFulFilled = new DBFulFilled(value).ObjectValue; }
		}

		/// <summary>
		/// Satisfies IBranchStdColumn. The branch id lives at slot 1010, far from the ordinary
		/// columns.
		/// </summary>
		[DAL.Core.Common.TSCommonDALFields.Branch]
		public int BranchId
		{
			get { return GetFieldIntegerValue(1010);} 
			set { SetFieldValue(1010, value); }
		}

		#region IInsertStdColumn Implementation

		/// <summary>
		/// Standard insert and update columns for IInsertUpdateStdColumn: user names sit at slots
		/// 1000 and 1002 and timestamps at 1001 and 1003, the same numbers TblWorkPathTraBaseDAL
		/// uses.
		/// </summary>
		[DALIUStdColumn.InsertDateTime]
		public DateTime InsertDateTime
		{
			get { return GetFieldDateValue(1001);} 
			set { SetFieldValue(1001, value); }
		}

		[DALIUStdColumn.InsertUser]
		public string InsertOwner
		{
			get { return GetFieldStringValue(1000);} 
			set { SetFieldValue(1000, value); }
		}


		#endregion

		#region IUpdateStdColumn Implementation

		[DALIUStdColumn.UpdateDateTime]
		public DateTime UpdateDateTime
		{
			get { return GetFieldDateValue(1003);} 
			set { SetFieldValue(1003, value); }
		}

		[DALIUStdColumn.UpdateUser]
		public string UpdateOwner
		{
			get { return GetFieldStringValue(1002);} 
			set { SetFieldValue(1002, value); }
		}

		#endregion
	}
}

namespace Dorlevel.DAL.Core.CRM				
{		
	/// <summary>
	/// Adds no members; it reuses every slot of TblCRMSatAktDAL under the CRMSATAKT name.
	/// </summary>
	[Serializable]
	[NECODALClass(PackageType.TEMELSET, 0, "CRMSATAKT", "CRMSATAKT", 0)]
	public class
	CRMSatAktDAL : TblCRMSatAktDAL
	{
	}

	/// <summary>
	/// Likewise adds no members and binds the inherited slots to CRMSATAKTSEC. Both
	/// UICRMSatAktBaseDAL and CRMTumSatAktSecDAL derive from this class.
	/// </summary>
	[Serializable]
	[NECODALClass(PackageType.TEMELSET, 0, "CRMSATAKTSEC", "CRMSATAKTSEC", 0)]
	public class
	CRMSatAktSecDAL : CRMSatAktDAL
	{
	}

	[Serializable]
	[NECODALClass(PackageType.TEMELSET, 0, "CRMTUMSATAKTSEC", "CRMTUMSATAKTSEC", 0)]
	public class
	CRMTumSatAktSecDAL : CRMSatAktSecDAL
	{
		/// <summary>
		/// Has only a getter, so the byte at slot 50 can be read from a loaded record but cannot be
		/// set through this property.
		/// </summary>
		[NECODALProperty(50, "CLC_READONLY", false, true)]
		public byte IsReadonly { get { return GetFieldByteValue(50);} }
	}
}




namespace Dorlevel.DAL.Core.CRM
{
	/// <summary>
	/// Abstract base for the two display classes below. The properties it adds have only getters
	/// and start at slot 100, above every inherited number except the standard columns at 1000 and
	/// up.
	/// </summary>
	[Serializable]
	[NECODALClassAttribute(PackageType.TEMELSET, 0, "UICRMSatAktBaseDAL", "UICRMSatAktBaseDAL", 0)]
	public abstract class
	UICRMSatAktBaseDAL : CRMSatAktSecDAL
	{
		/// <summary>
		/// Expression columns 100 to 104 are read with GetValue&lt;string&gt; and have no setter;
		/// number 102 is not used.
		/// </summary>
		[RTMColumnExpression(100, "UPDATEDSATAKTYAPILAN")]
		public string UpdatedSalesActivityMadeToType
		{
			get { return GetValue<string>(100); }
		}

		[RTMColumnExpression(101, "UPDATEDDURUM")]
		public string UpdatedStatus
		{
			get { return GetValue<string>(101); }
		}

		[RTMColumnExpression(103, "PRIVATEASSTRING")]
		public string PRIVATEASSTRING
		{
			get { return GetValue<string>(103); }
		}

		[RTMColumnExpression(104, "UPDATEDRECORDPERMISSION")]
		public string UpdatedRecordPermission
		{
			get { return GetValue<string>(104); }
		}

		/// <summary>
		/// Columns 107 to 117 are read with GetFieldStringValue, but only getters are declared, so
		/// they cannot be written through this class.
		/// </summary>
		[NECODALProperty(107, "CARI_ISIM", false, true)]
		public string CustomerName
		{
			get { return GetFieldStringValue(107);} 
		}

		[NECODALProperty(108, "CLC_CARIADRES", false, true)]
		public string CustomerAddress
		{
			get { return GetFieldStringValue(108);} 
		}

		[NECODALProperty(109, "CLC_CARIILCE", false, true)]
		public string CustomerDistrict
		{
			get { return GetFieldStringValue(109);} 
		}

		[NECODALProperty(110, "CLC_CARIIL", false, true)]
		public string CustomerProvince
		{
			get { return GetFieldStringValue(110);} 
		}

		[NECODALProperty(111, "CLC_CARITEL", false, true)]
		public string CustomerPhone
		{
			get { return GetFieldStringValue(111);} 
		}

		[NECODALProperty(112, "CLC_CARIFAX", false, true)]
		public string CustomerFax
		{
			get { return GetFieldStringValue(112);} 
		}

		[NECODALProperty(113, "TIPACIK", false, true)]
		public string SalesActTypeDescription
		{
			get { return GetFieldStringValue(113);} 
		}

		[NECODALProperty(114, "CLC_KULLANICI_ISIM", false, true)]
		public string CRMUserName
		{
			get { return GetFieldStringValue(114);} 
		}

		/// <summary>
		/// Reading this property always yields string.Empty, so it carries no row value; its
		/// attribute ties it to SATAKTKOD.
		/// </summary>
		[ImgButtonExpression(115, "'NImages/go.png'", "'SATAKTKOD'", "SATAKTKOD")]
		public string OpenRecordButton
		{
			get { return string.Empty;} 
		}

		[NECODALProperty(116, "CLC_ACIKLAMA", false, true)]
		public string PartialDescription
		{
			get { return GetFieldStringValue(116);} 
		}

		[NECODALProperty(117, "AF_ACIKLAMA", false, true)]
		public string LeadOppDesc
		{
			get { return GetFieldStringValue(117);} 
		}

		/// <summary>
		/// Also always returns string.Empty. Unlike OpenRecordButton, its attribute takes five
		/// arguments, starting with SELECTSALEACT.
		/// </summary>
		[ImgButtonExpression(118, "SELECTSALEACT", "'NImages/go.png'", "'SELECTSALEACT'", "SATAKTKOD")]
		public string SelectSaleAct
		{
			get { return string.Empty;} 
		}

		/// <summary>
		/// Unlike the other RTMColumnExpression properties, this one reads slot 119 through
		/// GetFieldStringValue instead of GetValue&lt;string&gt;.
		/// </summary>
		[RTMColumnExpression(119, "CLC_GERCEKLESTI")]
		public string FulFilledExpression
		{
			get { return GetFieldStringValue(119);} 
		}


	}

	/// <summary>
	/// Adds nothing to UICRMSatAktBaseDAL and binds it to the CRMSATAKTEKR name, giving the
	/// abstract base a concrete class.
	/// </summary>
	[Serializable]
	[NECODALClassAttribute(PackageType.TEMELSET, 0, "CRMSATAKTEKR", "CRMSATAKTEKR", 0)]
	public class
	UICRMSatAktDAL : UICRMSatAktBaseDAL
	{
	}

	[Serializable]
	[NECODALClass(PackageType.TEMELSET, 0, "CRMTUMSATAKTEKR", "CRMTUMSATAKTEKR", 0)]
	public class
	UICRMTumSatAktDAL : UICRMSatAktBaseDAL
	{
		/// <summary>
		/// Reuses slot 50 and CLC_READONLY, as CRMTumSatAktSecDAL does. The two classes sit on
		/// separate branches below CRMSatAktSecDAL, so neither inherits the other's slot 50.
		/// </summary>
		[NECODALProperty(50, "CLC_READONLY", false, true)]
		public byte IsReadonly { get { return GetFieldByteValue(50);} }
	}	

	/// <summary>
	/// Aktivite listesi veri-kaynağı girdi filtresi.
	/// </summary>
	[Serializable]
	public class IFDOfCrmSales : Dorlevel.DAL.Core.Common.TSInputFilterData
	{
		/// <summary>
		/// Aktivite tarih aralığı.
		/// </summary>
		public DateTime DateLowerBound
		{
			// Each value is kept under a string key equal to the property name. A getter and its
			// setter must use the same key, or a written value is never read back.
			get { return GetValue<DateTime>("DateLowerBound");}
			set { SetValue<DateTime>("DateLowerBound", value);}
		}

		/// <summary>
		/// Aktivite tarih aralığı.
		/// </summary>
		public DateTime DateUpperBound
		{
			get { return GetValue<DateTime>("DateUpperBound");}
			set { SetValue<DateTime>("DateUpperBound", value);}
		}

		/// <summary>
		/// İsteğe bağlı CRM kullanıcı filtresi.
		/// </summary>
		public string[] UserIDs
		{
			get { return GetValue<string[]>("UserIDs"); }
			set { SetValue<string[]>("UserIDs", value); }
		}
	}	
}

namespace Dorlevel.DAL.Core.CRM
{
	/// <summary>
	/// Wraps CandOppRecordType with a byte store. The three constants are the stored values 0, 1
	/// and 2, and GetEnumValues yields them in that order.
	/// </summary>
	public class DBCandOppRecordType : DBEnum<CandOppRecordType, byte>
	{
		#region ENUM DEĞERLERİ

		private const byte CANDIDATE = 0;
		private const byte OPPORTUNITY = 1;
		private const byte ALL = 2;
		#endregion

		public DBCandOppRecordType() { }
		public DBCandOppRecordType(byte value) : base(value) { }
		public DBCandOppRecordType(CandOppRecordType value) : base(value) { }

		public static implicit operator DBCandOppRecordType(byte value)
		{
			return new DBCandOppRecordType(value);
		}

		/// <summary>
		/// Convert.ToByte takes the enum's numeric value, and the cast then goes through the
		/// implicit byte operator above. For example, a member whose underlying value is 1 becomes
		/// stored byte 1, the OPPORTUNITY constant. A member whose underlying value lies outside 0
		/// to 255 makes Convert.ToByte throw OverflowException.
		/// </summary>
		public static implicit operator DBCandOppRecordType (CandOppRecordType value)
		{
			return (DBCandOppRecordType)Convert.ToByte(value);
		}

		public static explicit operator CandOppRecordType(DBCandOppRecordType value)
		{
			return value.EnumValue;
		}

		protected override IEnumerable<byte> GetEnumValues()
		{
			yield return CANDIDATE;
			yield return OPPORTUNITY;
			yield return ALL;
		}
	}

	/// <summary>
	/// Only char input has an implicit conversion here. Going from ActivityMadeTo needs the
	/// constructor, as SalesActivityMadeToType in TblCRMSatAktDAL does.
	/// </summary>
	public class DBSalesActivityMadeToType : DBEnum<ActivityMadeTo, char>
	{
		#region ENUM DEĞERLERİ

		public DBSalesActivityMadeToType(char value) : base(value) { }
		public DBSalesActivityMadeToType(ActivityMadeTo value) : base(value) { }
		public DBSalesActivityMadeToType() { }

		public static implicit operator DBSalesActivityMadeToType(char value)
		{
			return new DBSalesActivityMadeToType(value);
		}

		protected override IEnumerable<char> GetEnumValues()
		{
			yield return 'C';
			yield return 'A';
			yield return 'F';
		}
		#endregion ENUM DEĞERLERİ
	}

	
	/// <summary>
	/// Wrapper for the DURUM column behind TblCRMSatAktDAL.Status. The two codes it yields are 'A'
	/// and 'K'.
	/// </summary>
	public class DBStatus: DBEnum<Status, char>
	{
		#region ENUM DEĞERLERİ

		public DBStatus(char value) : base(value) { }
		public DBStatus(Status value) : base(value) { }
		public DBStatus() { }

		public static implicit operator DBStatus(char value)
		{
			return new DBStatus(value);
		}

		protected override IEnumerable<char> GetEnumValues()
		{
			yield return 'A';
			yield return 'K';
		}
		#endregion ENUM DEĞERLERİ
	}

	/// <summary>
	/// Wrapper for the GERCEKLESTI column behind TblCRMSatAktDAL.FulFilled. It adds conversions
	/// from string and bool and back to bool, and yields only the codes NOT_OK_CHAR 'N' and OK_CHAR
	/// 'O'.
	/// </summary>
	public class DBFulFilled : DBEnum<FulFilled, char>
	{
		#region ENUM DEĞERLERİ

		private const char NOT_OK_CHAR = 'N';
		private const char OK_CHAR = 'O';

		public DBFulFilled() { }
		public DBFulFilled(char value) : base(value) { }
		public DBFulFilled(FulFilled value) : base(value) { }

		public static implicit operator DBFulFilled(char value)
		{
			return new DBFulFilled(value);
		}

		/// <summary>
		/// A string that RCCoreLib.NotAssigned reports as unassigned yields FulFilled.NotOk.
		/// Otherwise only the first character counts, so "O" and "OK" both give 'O'.
		/// </summary>
		public static implicit operator DBFulFilled(string value)
		{
			if (RCCoreLib.NotAssigned(value))
				return new DBFulFilled(FulFilled.NotOk);
			return new DBFulFilled(value.ToCharArray()[0]);
		}

		/// <summary>
		/// false returns NOT_OK_CHAR and true returns OK_CHAR. Each char then becomes a DBFulFilled
		/// through the implicit char operator above.
		/// </summary>
		public static implicit operator DBFulFilled(bool value)
		{
			if (value == false)
				return NOT_OK_CHAR;
			return OK_CHAR;
		}

		/// <summary>
		/// Returns true only when EnumValue equals FulFilled.Ok; every other value gives false.
		/// </summary>
		public static explicit operator bool(DBFulFilled value)
		{
			return value.EnumValue.Equals(FulFilled.Ok);
		}

		protected override IEnumerable<char> GetEnumValues()
		{
			yield return NOT_OK_CHAR;
			yield return OK_CHAR;
		}
		#endregion ENUM DEĞERLERİ
	}

	/// <summary>
	/// Unlike the other wrappers here, its conversions to and from the enum are written out by hand
	/// instead of going through the constructor that takes RecordPermission.
	/// </summary>
	public class DBRecordPermission : DBEnum<RecordPermission, char>
	{
		#region ENUM DEĞERLERİ

		public DBRecordPermission(char value) : base(value) { }
		public DBRecordPermission(RecordPermission value) : base(value) { }
		public DBRecordPermission() { }

		/// <summary>
		/// ReadWrite becomes 'W'; every other RecordPermission value, not only ReadOnly, becomes
		/// 'R'.
		/// </summary>
		public static implicit operator DBRecordPermission(RecordPermission value)
		{
			if (value == RecordPermission.ReadWrite)
				return new DBRecordPermission('W');
			return new DBRecordPermission('R');
		}

		/// <summary>
		/// Only 'W' maps to ReadWrite; 'R' and any other stored char come back as ReadOnly. The two
		/// conversions therefore round-trip for 'W' and 'R'.
		/// </summary>
		public static explicit operator RecordPermission(DBRecordPermission value)
		{
			if (value.ObjectValue == 'W')
				return RecordPermission.ReadWrite;
			return RecordPermission.ReadOnly;
		}

		public static implicit operator DBRecordPermission(char value)
		{
			return new DBRecordPermission(value);
		}

		protected override IEnumerable<char> GetEnumValues()
		{
			yield return 'W';
			yield return 'R';
		}
		#endregion ENUM DEĞERLERİ
	}
}
