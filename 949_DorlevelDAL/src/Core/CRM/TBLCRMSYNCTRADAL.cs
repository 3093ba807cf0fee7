/*
 * Describes a table row that links an item on the CRM side to an item in an external system. The
 * row holds both sides' unique ids and change ids, the item type, reserved columns, and the branch
 * and audit columns. Each property reads and writes a numbered field slot in the NECODALRoot base.
 * The type column is exposed twice, once as a raw char and once as a SyncItemType decoded by
 * DBSyncItemType. A thin subclass binds the same layout to the CRMEXCHANGETRA source.
 */
using System;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.Common;
using static Dorlevel.DAL.Common.CommonDALFields;
using static Dorlevel.DAL.Core.Common.TSCommonDALFields;
using static Dorlevel.Database.DAL.DALIUStdColumn;
using Dorlevel.Packages;

namespace Dorlevel.DAL.Core.CRM 
{
	#region Base table class: TBLCRMEXCHANGETRA

	/// <summary>
	/// The table name and the sequence name both carry the TBL prefix. The last NECODALClass
	/// argument is 0, the same slot that INCKEY uses.
	/// </summary>
	[Serializable]
	[NECODALClass(PackageType.TEMELSET, 0, @"TBLCRMEXCHANGETRA", "TBLCRMEXCHANGETRA", 0), RCDesc(0, @"TBLCRMEXCHANGETRA")]
	[TableSequenceName("TBLCRMEXCHANGETRA_SEQ")]
	public class TBLCRMSYNCTRADAL : NECODALRoot, IBranchStdColumn, IInsertUpdateStdColumn 
	{

		/// <summary>
		/// <para>KeyNo</para>
		/// </summary>
		[NECODALProperty(0, "INCKEYNO", true)]
		public Int32 INCKEY {
			// Slot 0 holds the key, and it is the only NECODALProperty here given a third
			// argument, true.
			get { return this.GetFieldIntegerValue(0); }  
		 	set { this.SetFieldValue(0, value); } 
		}

		/// <summary>
		/// <para>CRM: Definition set id field of item type.</para>
		/// </summary>
		[NECODALProperty(1, "MASID")]
		public Int32 MASID {
			get { return this.GetFieldIntegerValue(1); }  
		 	set { this.SetFieldValue(1, value); } 
		}

		/// <summary>
		/// <para>Unique id of any item type.</para>
		/// </summary>
		[NECODALProperty(2, "CRMUNIQUEID")]
		public String CRMUNIQUEID {
			// The CRM pair at slots 2 and 3 and the external pair at 4 and 5 are plain strings;
			// nothing in this class compares a change id against its counterpart.
			get { return this.GetFieldStringValue(2); }  
		 	set { this.SetFieldValue(2, value); } 
		}

		/// <summary>
		/// <para>Change id of any item type.</para>
		/// </summary>
		[NECODALProperty(3, "CRMCHANGEID")]
		public String CRMCHANGEID {
			get { return this.GetFieldStringValue(3); }  
		 	set { this.SetFieldValue(3, value); } 
		}

		/// <summary>
		/// <para>Unique item id at Exchange software.</para>
		/// </summary>
		[NECODALProperty(4, "EWSUNIQUEID")]
		public String EWSUNIQUEID {
			get { return this.GetFieldStringValue(4); }  
		 	set { this.SetFieldValue(4, value); } 
		}

		/// <summary>
		/// <para>Change id at Exchange software.</para>
		/// </summary>
		[NECODALProperty(5, "EWSCHANGEID")]
		public String EWSCHANGEID {
			get { return this.GetFieldStringValue(5); }  
		 	set { this.SetFieldValue(5, value); } 
		}

		/// <summary>
		/// <para>Item type</para>
		/// </summary>
		[NECODALProperty(6, "TYPE")]
		public Char TYPEASCHAR {
			// TYPEASCHAR and TYPEASENUM share slot 6, so setting either one changes what the other
			// returns.
			get { return this.GetFieldCharValue(6); }  
		 	set { this.SetFieldValue(6, value); } 
		}

		/// <summary>
		/// The getter and setter never touch slot 7. They convert TYPEASCHAR through
		/// DBSyncItemType, so a stored 'X' reads back as whatever that class decodes from 'X'.
		/// </summary>
		[EnumColExpression(7, @"TYPEASENUM", @"TYPE", typeof(DBSyncItemType))]
		public SyncItemType TYPEASENUM {
			get { return new DBSyncItemType(TYPEASCHAR).EnumValue; }
			set { TYPEASCHAR = new DBSyncItemType(value).ObjectValue; }
		}

		/// <summary>
		/// Reserved columns start at slot 12 and run through slot 25. The two C_YEDEK columns are
		/// strings, the four F_YEDEK columns are Double, the four I_YEDEK columns are Int32 and the
		/// four D_YEDEK columns are DateTime.
		/// </summary>
		[NECODALProperty(12, "C_YEDEK1")]
		public String C_YEDEK1
		{
			get { return this.GetFieldStringValue(12); }
			set { this.SetFieldValue(12, value); }
		}
		 
		[NECODALProperty(13, "C_YEDEK2")]
		public String C_YEDEK2
		{
			get { return this.GetFieldStringValue(13); }
			set { this.SetFieldValue(13, value); }
		}
		 
		[NECODALProperty(14, "F_YEDEK1")]
		public Double F_YEDEK1
		{
			get { return this.GetFieldDoubleValue(14); }
			set { this.SetFieldValue(14, value); }
		}
		 
		[NECODALProperty(15, "F_YEDEK2")]
		public Double F_YEDEK2
		{
			get { return this.GetFieldDoubleValue(15); }
			set { this.SetFieldValue(15, value); }
		}
		 
		[NECODALProperty(16, "F_YEDEK3")]
		public Double F_YEDEK3
		{
			get { return this.GetFieldDoubleValue(16); }
			set { this.SetFieldValue(16, value); }
		}
		 
		[NECODALProperty(17, "F_YEDEK4")]
		public Double F_YEDEK4
		{
			get { return this.GetFieldDoubleValue(17); }
			set { this.SetFieldValue(17, value); }
		}
		 
		[NECODALProperty(18, "I_YEDEK1")]
		public Int32 I_YEDEK1
		{
			// Unlike in the budget term table, these I_YEDEK columns are read as Int32, not Int16.
			get { return this.GetFieldIntegerValue(18); }
			set { this.SetFieldValue(18, value); }
		}
		 
		[NECODALProperty(19, "I_YEDEK2")]
		public Int32 I_YEDEK2
		{
			get { return this.GetFieldIntegerValue(19); }
			set { this.SetFieldValue(19, value); }
		}
		 
		[NECODALProperty(20, "I_YEDEK3")]
		public Int32 I_YEDEK3
		{
			get { return this.GetFieldIntegerValue(20); }
			set { this.SetFieldValue(20, value); }
		}
		 
		[NECODALProperty(21, "I_YEDEK4")]
		public Int32 I_YEDEK4
		{
			get { return this.GetFieldIntegerValue(21); }
			set { this.SetFieldValue(21, value); }
		}
		 
		[NECODALProperty(22, "D_YEDEK1")]
		public DateTime D_YEDEK1
		{
			get { return this.GetFieldDateValue(22); }
			set { this.SetFieldValue(22, value); }
		}
		 
		[NECODALProperty(23, "D_YEDEK2")]
		public DateTime D_YEDEK2
		{
			get { return this.GetFieldDateValue(23); }
			set { this.SetFieldValue(23, value); }
		}
		 
		[NECODALProperty(24, "D_YEDEK3")]
		public DateTime D_YEDEK3
		{
			get { return this.GetFieldDateValue(24); }
			set { this.SetFieldValue(24, value); }
		}
		 
		[NECODALProperty(25, "D_YEDEK4")]
		public DateTime D_YEDEK4
		{
			get { return this.GetFieldDateValue(25); }
			set { this.SetFieldValue(25, value); }
		}
		 
		/// <summary>
		/// <para>Şube no</para>
		/// </summary>
		[Branch]
		public Int32 BranchId
		{
			// Slot 1010 backs the IBranchStdColumn branch id and is marked by the Branch
			// attribute.
			get { return this.GetFieldIntegerValue(1010); }
			set { this.SetFieldValue(1010, value); }
		}

		/// <summary>
		/// <para>Kullanıcının sisteme kaydedildiği tarih:</para>
		/// </summary>
		[InsertDateTime]
		public DateTime InsertDateTime
		{
			// The audit slots follow the same layout as TblButceDonemTraDAL: insert user at 1000,
			// insert time at 1001, update user at 1002 and update time at 1003.
			get { return this.GetFieldDateValue(1001); }
			set { this.SetFieldValue(1001, value); }
		}

		/// <summary>
		/// <para>Malın kaydını yapan kullanıcının adı:</para>
		/// </summary>
		[InsertUser]
		public String InsertOwner
		{
			get { return this.GetFieldStringValue(1000); }
			set { this.SetFieldValue(1000, value); }
		}

		/// <summary>
		/// <para>Kullanıcının sisteme son kez güncelleme yaptığı tarih.:</para> 
		/// </summary>
		[UpdateDateTime]
		public DateTime UpdateDateTime
		{
			get { return this.GetFieldDateValue(1003); }
			set { this.SetFieldValue(1003, value); }
		}

		/// <summary>
		/// <para>Malın son güncellemesini yapan kullanıcının adı:</para> 
		/// </summary>
		[UpdateUser]
		public String UpdateOwner
		{
			get { return this.GetFieldStringValue(1002); }
			set { this.SetFieldValue(1002, value); }
		}

		public TBLCRMSYNCTRADAL() {
		}

	} // Class TBLCRMSYNCTRADAL
	#endregion

	#region Alternative Datasource DAL: CRMEXCHANGETRA
	/// <summary>
	/// Adds no members and carries no TableSequenceName attribute of its own; it reuses every
	/// property and slot number under the CRMEXCHANGETRA name.
	/// </summary>
	[Serializable]
	[NECODALClass(PackageType.TEMELSET, 0, @"CRMEXCHANGETRA", "CRMEXCHANGETRA", 0), RCDesc(0, @"CRMEXCHANGETRA")]
	public class CRMSYNCTRADAL : TBLCRMSYNCTRADAL {

	} //Class CRMSYNCTRADAL
	#endregion
}
