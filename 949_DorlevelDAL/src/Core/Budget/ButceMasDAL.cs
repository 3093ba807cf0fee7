/*
 * Defines the budget master record for TBLBUTCEMAS and the views built on it. Four DBEnum wrappers
 * map stored byte codes to enums; three of them back enum properties here, which hold no slot of
 * their own and convert the raw byte property on every get and set. TblButceMasBaseDAL holds the
 * key, names and two coded columns, TblButceMasDAL adds spare, report, revision, entity, branch
 * and audit columns, and the view classes stack read-only display columns from 100 up.
 * ButceRollerDAL is a separate flat record with text-valued status, term and role.
 */
using System;
using System.Collections.Generic;
using Dorlevel.DAL.Common;									//DBEnum
using static Dorlevel.DAL.Common.CommonDALFields;					//RecId
using Dorlevel.Database.DAL;
using static Dorlevel.Database.DAL.DALIUStdColumn;					//InsertDateTime InsertUser UpdateDateTime UpdateUser
using Dorlevel.Packages;									//PackageType			
using Dorlevel.Core; 										//-RCDesc
using Dorlevel.Core.UI;									//ImgButtonExpression
using Dorlevel.DAL.Core.Common;							//EntityBranchId EntityBranchIdExpression
using static Dorlevel.DAL.Core.Common.TSCommonDALFields;			//BranchEntity BranchColumnInsertUpdate 

namespace Dorlevel.DAL.Core.Budget
{
	#region DBEnums
	/// <summary>
	/// Wraps BudgetStatus over the byte stored in DURUMU. Codes run 0 to 11, and each constant below
	/// must also be yielded by GetEnumValues.
	/// </summary>
	public class DBBudgetStatus : DBEnum<BudgetStatus, Byte>
	{
		private const byte NONE = 0;
		private const byte PREPARING = 1;
		private const byte READYTOENTRY = 2;
		private const byte ACTIVE = 3;
		private const byte LOCKED = 4;
		private const byte REVISED = 5;
		private const byte REVISIONINPROGRESS = 6;
		private const byte COPYINPROGRESS = 7; 
		private const byte READY = 8;
		private const byte APPROVED = 9;
		private const byte PLANREADY = 10;
		private const byte REJECTED = 11;
		/// <summary>
		/// Empty, byte and enum constructors; the BudgetStatus property uses the byte one to read
		/// and the enum one to write.
		/// </summary>
		public DBBudgetStatus() : base() { }
        public DBBudgetStatus(byte value) : base(value) { }
		public DBBudgetStatus(BudgetStatus value) : base(value) { }
		/// <summary>
		/// Lets a raw byte stand wherever a DBBudgetStatus is expected, e.g. DBBudgetStatus s = 3
		/// builds the wrapper over code 3, the ACTIVE constant.
		/// </summary>
		public static implicit operator DBBudgetStatus(byte value)
        {
            return new DBBudgetStatus(value);
        }
		/// <summary>
		/// Explicit because it hands back EnumValue, whose mapping from the byte is done inside
		/// DBEnum.
		/// </summary>
		public static explicit operator BudgetStatus(DBBudgetStatus value)
        {
            return value.EnumValue;
        }

		/// <summary>
		/// The default is Preparing, not the member for the NONE code 0.
		/// </summary>
		protected override BudgetStatus GetDefaultEnumValue()
        {
            return BudgetStatus.Preparing;
        }
		protected override IEnumerable<Byte> GetEnumValues()
        {
            yield return NONE;
			yield return PREPARING;
			yield return READYTOENTRY;
			yield return ACTIVE;
			yield return LOCKED;
			yield return REVISED;
			yield return REVISIONINPROGRESS;
			yield return COPYINPROGRESS; 
			yield return READY;
			yield return APPROVED;
			yield return PLANREADY;
			yield return REJECTED;
		}
	}
	/// <summary>
	/// Codes 0 to 2 with default None; TblButceMasDAL stores it in RAPOR_DURUMU.
	/// </summary>
	public class DBBudgetReportStatus : DBEnum<BudgetReportStatus, Byte>
	{
		private const byte NONE = 0;
		private const byte RUNNING = 1;
		private const byte FINISHED = 2;
		public DBBudgetReportStatus() : base() { }
        public DBBudgetReportStatus(byte value) : base(value) { }
		public DBBudgetReportStatus(BudgetReportStatus value) : base(value) { }
		public static implicit operator DBBudgetReportStatus(byte value)
        {
            return new DBBudgetReportStatus(value);
        }
		public static explicit operator BudgetReportStatus(DBBudgetReportStatus value)
        {
            return value.EnumValue;
        }

		protected override BudgetReportStatus GetDefaultEnumValue()
        {
            return BudgetReportStatus.None;
        }
		protected override IEnumerable<Byte> GetEnumValues()
        {
            yield return NONE;
			yield return RUNNING;
			yield return FINISHED;
		}
	}
	/// <summary>
	/// Codes 0 to 5, stored in DONEMTIPI; the default is Weekly rather than None.
	/// </summary>
	public class DBBudgetTermType : DBEnum<BudgetTermType, Byte>
	{
		private const byte NONE = 0;
		private const byte WEEKLY = 1;
		private const byte MONTHLY = 2;
		private const byte QUARTERLY = 3;
		private const byte YEARLY = 4;
		private const byte CUSTOM = 5;
		public DBBudgetTermType() : base() { }
        public DBBudgetTermType(byte value) : base(value) { }
		public DBBudgetTermType(BudgetTermType value) : base(value) { }
		public static implicit operator DBBudgetTermType(byte value)
        {
            return new DBBudgetTermType(value);
        }
		public static explicit operator BudgetTermType(DBBudgetTermType value)
        {
            return value.EnumValue;
        }

		protected override BudgetTermType GetDefaultEnumValue()
        {
            return BudgetTermType.Weekly;
        }
		protected override IEnumerable<Byte> GetEnumValues()
        {
            yield return NONE;
			yield return WEEKLY;
			yield return MONTHLY;
			yield return QUARTERLY;
			yield return YEARLY;
			yield return CUSTOM;
		}
	}
	/// <summary>
	/// Role codes are bare literals 0 through 8, nine values, with no named constants; the default
	/// is None.
	/// </summary>
	public class DBBudgetComponentUserRole : DBEnum<BudgetComponentUserRole, Byte>
	{
		public DBBudgetComponentUserRole() : base() { }
        public DBBudgetComponentUserRole(byte value) : base(value) { }
		public DBBudgetComponentUserRole(BudgetComponentUserRole value) : base(value) { }
		public static implicit operator DBBudgetComponentUserRole(byte value)
        {
            return new DBBudgetComponentUserRole(value);
        }
		public static explicit operator BudgetComponentUserRole(DBBudgetComponentUserRole value)
        {
            return value.EnumValue;
        }

		protected override BudgetComponentUserRole GetDefaultEnumValue()
        {
            return BudgetComponentUserRole.None;
        }
		protected override IEnumerable<Byte> GetEnumValues()
        {
			yield return 0;
			yield return 1;
			yield return 2;
			yield return 3;
			yield return 4;
			yield return 5;
			yield return 6;
			yield return 7;
			yield return 8;
		}
	}
	#endregion -DBEnums
	
	/// <summary>
	/// Root of the budget master hierarchy; it declares the TBLBUTCEMAS_SEQ sequence, and the 1020
	/// in NECODALClass matches the IncKeyNo slot.
	/// </summary>
	[Serializable]
	[DontForceSystemFieldValue(typeof(IEntityStdColumn))]
	[DontForceSystemFieldValue(typeof(IBranchStdColumn))]
	[NECODALClass(PackageType.TEMELSET, 0, "TBLBUTCEMAS","TBLBUTCEMAS", 1020)]
	[TableSequenceName("TBLBUTCEMAS_SEQ")]
	[RCDesc(0, "TBLBUTCEMAS")]
	public class TblButceMasBaseDAL : NECODALRoot
	{
		/// <summary>
		/// The key sits at slot 1020, the same number passed last to NECODALClass on every class in
		/// this hierarchy.
		/// </summary>
		[RecId("INCKEYNO")]															
		public	Int32		IncKeyNo			{ get { return GetFieldIntegerValue(1020); } set { SetFieldValue(1020, value); } }
		/// <summary>
		/// Slot numbering here starts at 0, unlike TBLProjeDAL, which starts at 1.
		/// </summary>
		[NECODALStrProperty(0, "BUTCE_KODU", 35)]									
		public	string		BudgetCode			{ get { return GetFieldStringValue(0); } set { SetFieldValue(0, value); } }
		[NECODALStrProperty(1, "BUTCE_ISMI", 100)]									
		public	string		BudgetName			{ get { return GetFieldStringValue(1); } set { SetFieldValue(1, value); } }
		[NECODALProperty(2, "ACIKLAMA")]											
		public	string		Description			{ get { return GetFieldStringValue(2); } set { SetFieldValue(2, value); } }
		/// <summary>
		/// Raw DURUMU byte; BudgetStatus reads and writes through this same slot 3.
		/// </summary>
		[NECODALProperty(3, "DURUMU")]												
		public	Byte		InternalBudgetStatus		{ get { return GetFieldByteValue(3); } set { SetFieldValue(3, value); } }
		/// <summary>
		/// Get wraps the byte in DBBudgetStatus and returns EnumValue; set turns the enum into its
		/// byte with ObjectValue. Index 4 only names this expression column, and no getter reads
		/// slot 4.
		/// </summary>
		[EnumColExpression(4, "BudgetStatus", "DURUMU", typeof(DBBudgetStatus))]
		public  BudgetStatus BudgetStatus				{ get { return new DBBudgetStatus(InternalBudgetStatus).EnumValue; } set { InternalBudgetStatus =  new DBBudgetStatus(value).ObjectValue; } }
		/// <summary>
		/// Slots 18 and 19 live in the base, while TblButceMasDAL fills 6–17 and 20–24 around them.
		/// A new column in either class needs an index neither uses, or two properties would share
		/// one slot.
		/// </summary>
		[NECODALProperty(18, "DONEMTIPI")]											
		public	Byte		InternalBudgetTermType		{ get { return GetFieldByteValue(18); } set { SetFieldValue(18, value); } }
		[EnumColExpression(19, "BudgetTermType", "DONEMTIPI", typeof(DBBudgetTermType))]
		public  BudgetTermType BudgetTermType				{ get { return new DBBudgetTermType(InternalBudgetTermType).EnumValue; } set { InternalBudgetTermType =  new DBBudgetTermType(value).ObjectValue; } }
	}
	/// <summary>
	/// Full table record adding spare, report, revision and carry-over link columns plus entity,
	/// branch and audit fields behind the branch/entity and insert/update column interfaces.
	/// </summary>
	[Serializable]
	[RCDesc(0, "TBLBUTCEMAS")]
	[NECODALClass(PackageType.TEMELSET, 0, "TBLBUTCEMAS", "TBLBUTCEMAS", 1020)]
	public class TblButceMasDAL : TblButceMasBaseDAL, IBranchEntityStdColumns, IInsertUpdateStdColumn
	{
		[NECODALProperty(6, "REFERANS_BUTCE_ID")]										
		public	Int32		RevisionReferenceId		{ get { return GetFieldIntegerValue(6); } set { SetFieldValue(6, value); } }
		[NECODALProperty(7, "AJM_JOB_ID")]											
		public	Int32		AJMJobId			{ get { return GetFieldIntegerValue(7); } set { SetFieldValue(7, value); } }
		[NECODALProperty(8, "C_YEDEK1")]											
		public	string		ReservedChar1		{ get { return GetFieldStringValue(8); } set { SetFieldValue(8, value); } }
		[NECODALProperty(9, "C_YEDEK2")]											
		public	string		ReservedChar2		{ get { return GetFieldStringValue(9); } set { SetFieldValue(9, value); } }
		[NECODALProperty(10, "I_YEDEK1")]											
		public	Int32		ReservedInt1		{ get { return GetFieldIntegerValue(10); } set { SetFieldValue(10, value); } }
		[NECODALProperty(11, "I_YEDEK2")]											
		public	Int32		ReservedInt2		{ get { return GetFieldIntegerValue(11); } set { SetFieldValue(11, value); } }
		[NECODALProperty(12, "F_YEDEK1")]											
		public	Double		ReservedFloat1		{ get { return GetFieldDoubleValue(12); } set { SetFieldValue(12, value); } }
		[NECODALProperty(13, "F_YEDEK2")]											
		public	Double		ReservedFloat2		{ get { return GetFieldDoubleValue(13); } set { SetFieldValue(13, value); } }
		[NECODALProperty(14, "D_YEDEK1")]											
		public	DateTime		ReservedDateTime1		{ get { return GetFieldDateValue(14); } set { SetFieldValue(14, value); } }
		[NECODALProperty(15, "D_YEDEK2")]											
		public	DateTime		ReservedDateTime2		{ get { return GetFieldDateValue(15); } set { SetFieldValue(15, value); } }
		[NECODALStrProperty(16, "S_YEDEK1", 50)]									
		public	string		ReservedString1		{ get { return GetFieldStringValue(16); } set { SetFieldValue(16, value); } }
		[NECODALStrProperty(17, "S_YEDEK2", 50)]									
		public	string		ReservedString2		{ get { return GetFieldStringValue(17); } set { SetFieldValue(17, value); } }
		[NECODALProperty(20, "SON_RAPOR_TARIHI")]									
		public	DateTime		LastReportDate		{ get { return GetFieldDateValue(20); } set { SetFieldValue(20, value); } }
		/// <summary>
		/// Raw RAPOR_DURUMU byte behind BudgetReportStatus, which converts it through
		/// DBBudgetReportStatus the same way BudgetStatus does.
		/// </summary>
		[NECODALProperty(21, "RAPOR_DURUMU")]										
		public	Byte		InternalBudgetReportStatus		{ get { return GetFieldByteValue(21); } set { SetFieldValue(21, value); } }
		[EnumColExpression(22, "BudgetReportStatus", "RAPOR_DURUMU", typeof(DBBudgetReportStatus))]
		public  BudgetReportStatus BudgetReportStatus		{ get { return new DBBudgetReportStatus(InternalBudgetReportStatus).EnumValue; } set { InternalBudgetReportStatus =  new DBBudgetReportStatus(value).ObjectValue; } }
		[NECODALProperty(23, "REVIZE_TARIHI")]										
		public	DateTime		RevisionDate		{ get { return GetFieldDateValue(23); } set { SetFieldValue(23, value); } }
		[NECODALProperty(24, "DEVIR_BUTCE_ID")]										
		public	Int32		ClosingBudgetId		{ get { return GetFieldIntegerValue(24); } set { SetFieldValue(24, value); } }
		
		/// <summary>
		/// Entity and branch use fixed high slots 1011 and 1010, outside the table's own 0–24
		/// range.
		/// </summary>
		[Entity] 
		public Int32 EntityId { get { return GetFieldIntegerValue(1011); } set { SetFieldValue(1011, value); } }
		[Branch] 
		public Int32 BranchId { get { return GetFieldIntegerValue(1010); } set { SetFieldValue(1010, value); } }

		/// <summary>
		/// No field here holds the pair: the getter builds a new EntityBranchId over this record on
		/// each call, and the setter calls Assign on such a fresh instance.
		/// </summary>
		[EntityBranchIdExpression]
		public EntityBranchId EntityBranchId { get { return new EntityBranchId(this); } set { EntityBranchId.Assign(value); } }

		/// <summary>
		/// Audit fields take slots 1000 to 1003: user at the even slot and time at the odd one,
		/// insert before update.
		/// </summary>
		[InsertDateTime]                 public DateTime InsertDateTime { get { return GetFieldDateValue(1001); } set { SetFieldValue(1001, value); } }
		[InsertUser]                     public string InsertOwner { get { return GetFieldStringValue(1000); } set { SetFieldValue(1000, value); } }
		[UpdateDateTime]                 public DateTime UpdateDateTime { get { return GetFieldDateValue(1003); } set { SetFieldValue(1003, value); } }
		[UpdateUser]                     public string UpdateOwner { get { return GetFieldStringValue(1002); } set { SetFieldValue(1002, value); } }

	}
	/// <summary>
	/// BUTCEMAS view with exactly the table record's fields; it adds no members.
	/// </summary>
	[Serializable]
	[RCDesc(0, "BUTCEMAS")]
	[NECODALClass(PackageType.TEMELSET, 0, "BUTCEMAS is a view of TBLBUTCEMAS", "BUTCEMAS", 1020)]
	public class ButceMasDAL : TblButceMasDAL
	{
	}
	/// <summary>
	/// Adds ROL_ID at slot 100, read-only because it has no setter.
	/// </summary>
	[Serializable]
	[NECODALClass(PackageType.TEMELSET, 0, "BUTCEMASCONTEXTEKR is a view of TBLBUTCEMAS and TBLBUTCEROLTRA", "BUTCEMASCONTEXTEKR", 1020)]
	[RCDesc(0, "BUTCEMASCONTEXTEKR")]
	public class ButceMasContextDAL : ButceMasDAL
	{
		[NECODALProperty(100, "ROL_ID", false, true)]			public	Byte		RoleId		{ get { return GetFieldByteValue(100); } }
	}
	/// <summary>
	/// Same view name as ButceMasContextDAL, adding text columns 101, 102 and 104 and an image
	/// button at 103 for display.
	/// </summary>
	[Serializable]
	[RCDesc(0, "BUTCEMASCONTEXTEKR")]
	[NECODALClass(PackageType.TEMELSET, 0, "BUTCEMASCONTEXTEKR is a view of TBLBUTCEMAS and TBLBUTCEROLTRA", "BUTCEMASCONTEXTEKR", 1020)]
	public class UIButceMasContextDAL : ButceMasContextDAL
	{
		[RTMColumnExpression(101, "STATUSASSTRING")]						public	string		STATUSASSTRING		{ get { return GetFieldStringValue(101); } }
		[RTMColumnExpression(102, "ROLEASSTRING")]							public	string		ROLEASSTRING		{ get { return GetFieldStringValue(102); } }
		/// <summary>
		/// The getter always returns an empty string; the image, command name and INCKEYNO argument
		/// exist only in the attribute.
		/// </summary>
		[ImgButtonExpression(103, "'NImages/go.png'", "'SELECTBUDGET'", "INCKEYNO")]
		public string SelectBudget { get { return String.Empty; } }
		[RTMColumnExpression(104, "TERMTYPEASSTRING")]						public	string		TERMTYPEASSTRING	{ get { return GetFieldStringValue(104); } }
	}

	/// <summary>
	/// Derives from TblButceMasBaseDAL, not the context view, so it repeats ROL_ID and columns
	/// 101–104 itself and has none of the spare, entity or audit fields.
	/// </summary>
	[Serializable]
	[NECODALClass(PackageType.TEMELSET, 0, "BUTCEBILESENEKR is a view of BUTCEMASCONTEXT and BILESENROL", "BUTCEBILESENEKR", 1020)]
	[RCDesc(0, "BUTCEBILESENEKR")]
	public class UIButceBilesenRolDAL : TblButceMasBaseDAL
	{
		[NECODALProperty(100, "ROL_ID", false, true)]			public	Byte		RoleId		{ get { return GetFieldByteValue(100); } }
		[RTMColumnExpression(101, "STATUSASSTRING")]						public	string		STATUSASSTRING		{ get { return GetFieldStringValue(101); } }
		[RTMColumnExpression(102, "ROLEASSTRING")]							public	string		ROLEASSTRING		{ get { return GetFieldStringValue(102); } }
		/// <summary>
		/// As written, the argument joins INCKEYNO, BUTCE_KODU, BUTCE_ISMI, an empty slot and
		/// DURUMU with semicolons; for key 7, code B01, name Main and status 3 it gives
		/// 7;B01;Main;;3.
		/// </summary>
		[ImgButtonExpression(103, "'NImages/go.png'", "'SELECTBUDGET'", "INCKEYNO+';'+BUTCE_KODU+';'+BUTCE_ISMI+';'+';'+DURUMU")]
		public string SelectBudget { get { return String.Empty; } }
		[RTMColumnExpression(104, "TERMTYPEASSTRING")]						public	string		TERMTYPEASSTRING	{ get { return GetFieldStringValue(104); } }
	}

	/// <summary>
	/// Inherits ROL_ID at 100 from ButceMasContextDAL; here slot 102 holds the term type text,
	/// while the sibling UIButceMasContextDAL uses 102 for the role text.
	/// </summary>
	[Serializable]
	[RCDesc(0, "BUTCEMASEKR")]
	[NECODALClass(PackageType.TEMELSET, 0, "BUTCEMASEKR is a view of TBLBUTCEMAS", "BUTCEMASEKR", 1020)]
	public class UIButceMasDAL : ButceMasContextDAL
	{
		[RTMColumnExpression(101, "STATUSASSTRING")]						public	string		STATUSASSTRING		{ get { return GetFieldStringValue(101); } }
		[RTMColumnExpression(102, "TERMTYPEASSTRING")]						public	string		TERMTYPEASSTRING	{ get { return GetFieldStringValue(102); } }
	}



	/// <summary>
	/// Flat record outside the TBLBUTCEMAS hierarchy. Its slots restart at 0, EntityId and BranchId
	/// are plain columns 3 and 7 instead of 1011 and 1010, status, term type and role come as
	/// strings, and NECODALClass gets no key number.
	/// </summary>
	[Serializable]
	[RCDesc(0, "BudgetRoleViewDAL")]
	[NECODALClass(PackageType.TEMELSET, 0, "Budget Role Mail DAL", "BudgetRoleViewDAL" )]
	public class ButceRollerDAL : NECODALRoot
	{
		[NECODALProperty(0, "BUTCE_KODU")]					public	string	BudgetCode	{ get { return GetFieldStringValue(0); } set { SetFieldValue(0, value); } }
		[NECODALProperty(1, "BUTCE_ISMI")]					public	string	BudgetName	{ get { return GetFieldStringValue(1); } set { SetFieldValue(1, value); } }
		[NECODALProperty(2, "ACIKLAMA")]					public	string	Description	{ get { return GetFieldStringValue(2); } set { SetFieldValue(2, value); } }
		[NECODALProperty(3, "EntityId")]					public	Int32	EntityId	{ get { return GetFieldIntegerValue(3); } set { SetFieldValue(3, value); } }
		[NECODALProperty(4, "Status")]						public	string	Status		{ get { return GetFieldStringValue(4); } set { SetFieldValue(4, value); } }
		[NECODALProperty(5, "TermType")]					public	string	TermType	{ get { return GetFieldStringValue(5); } set { SetFieldValue(5, value); } }
		[NECODALProperty(6, "Role")]						public	string	Role		{ get { return GetFieldStringValue(6); } set { SetFieldValue(6, value); } }
		[NECODALProperty(7, "BranchId")]					public	Int32	BranchId	{ get { return GetFieldIntegerValue(7); } set { SetFieldValue(7, value); } }
	}
}
