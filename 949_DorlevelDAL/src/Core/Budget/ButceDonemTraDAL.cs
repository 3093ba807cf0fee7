/*
 * Describes the rows of a budget term table for the NECO data layer in three tiers. A base class
 * holds the record key, budget id and term name. A table class adds dates, term links, reserved
 * columns and the insert and update audit columns, and a thin subclass binds the same layout to a
 * differently named source. Every property reads and writes a numbered field slot through
 * GetField...Value and SetFieldValue, so the slot number, not the property name, ties a property
 * to its column. Slots 1 to 21 are split between the base and the table class and must stay unique
 * across both.
 */
using System;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using static Dorlevel.DAL.Common.CommonDALFields;
using Dorlevel.DAL.Common;
using Dorlevel.DAL.Core.Common;
using Dorlevel.Packages;

using static Dorlevel.Database.DAL.DALIUStdColumn;

namespace Dorlevel.DAL.Core.Budget
{
	/// <summary>
	/// The 1020 passed to NECODALClass is the same slot that IncKeyNo uses. The attribute names
	/// BUTCEDONEMTRA, while the description and the sequence name carry the TBL prefix.
	/// </summary>
	[Serializable]
	[TableSequenceName(@"TBLBUTCEDONEMTRA_SEQ")]
	[NECODALClass(PackageType.TEMELSET, 0, @"BUTCEDONEMTRA", "BUTCEDONEMTRA", 1020), RCDesc(0, @"TBLBUTCEDONEMTRA")]
	public class ButceDonemTraBaseDAL : NECODALRoot {

		/// <summary>
		/// Key no
		/// </summary>
		[RecId(@"INCKEYNO")]
		public Int32 IncKeyNo
		{
			// Slot 1020 lies outside the 1 to 21 column range and is marked with RecId rather than
			// NECODALProperty.
			get { return this.GetFieldIntegerValue(1020); }
			set { this.SetFieldValue(1020 ,value); }
		}

		/// <summary>
		/// Butce ID
		/// </summary>
		[NECODALProperty(1, @"BUTCE_ID")]
		public Int32 BudgetId
		{
			get { return this.GetFieldIntegerValue(1); }
			set { this.SetFieldValue(1 ,value); }
		}

		/// <summary>
		/// Dönemin ismi
		/// </summary>
		[NECODALStrProperty(4, @"DONEM_ISMI", 30)]
		public String TermName
		{
			// Declared with NECODALStrProperty and a length of 30, unlike the other string columns
			// here, and kept in slot 4 even though it sits in the base class.
			get { return this.GetFieldStringValue(4); }
			set { this.SetFieldValue(4 ,value); }
		}
	} // ButceDonemTraBaseDAL


	#region TblButceDonemTraDAL
	/// <summary>
	/// Adds IInsertUpdateStdColumn, whose audit values live in slots 1000 to 1003 and are marked by
	/// their own attributes instead of NECODALProperty.
	/// </summary>
	[Serializable]
	[NECODALClass(PackageType.TEMELSET, 0, @"TBLBUTCEDONEMTRA", "TBLBUTCEDONEMTRA", 1020), RCDesc(0, @"TBLBUTCEDONEMTRA")]
	public class TblButceDonemTraDAL : ButceDonemTraBaseDAL, IInsertUpdateStdColumn
	{
		/// <summary>
		/// Baslangic tarihi
		/// </summary>
		[NECODALProperty(2, @"BASLANGIC_TARIHI")]
		public DateTime StartDate
		{
			// Slots 2 and 3 belong here while 1 and 4 are in the base class, so a new column in
			// either class needs a number that is unused in both.
			get { return this.GetFieldDateValue(2); }
			set { this.SetFieldValue(2 ,value); }
		}

		/// <summary>
		/// Bitis tarihi
		/// </summary>
		[NECODALProperty(3, @"BITIS_TARIHI")]
		public DateTime EndDate
		{
			get { return this.GetFieldDateValue(3); }
			set { this.SetFieldValue(3 ,value); }
		}

		/// <summary>
		/// Aciklama
		/// </summary>
		[NECODALProperty(5, @"ACIKLAMA")]
		public String Description
		{
			get { return this.GetFieldStringValue(5); }
			set { this.SetFieldValue(5 ,value); }
		}

		/// <summary>
		/// Referans donem id
		/// </summary>
		[NECODALProperty(6, @"REFERANS_DONEM_ID")]
		public Int32 ReferenceTermId
		{
			get { return this.GetFieldIntegerValue(6); }
			set { this.SetFieldValue(6 ,value); }
		}

		/// <summary>
		/// Devir donem id
		/// </summary>
		[NECODALProperty(7, @"DEVIR_DONEM_ID")]
		public Int32 ClosingTermId
		{
			get { return this.GetFieldIntegerValue(7); }
			set { this.SetFieldValue(7 ,value); }
		}

		/// <summary>
		/// C_YEDEK1
		/// </summary>
		[NECODALProperty(8, @"C_YEDEK1")]
		public String ReservedChar1
		{
			get { return this.GetFieldStringValue(8); }
			set { this.SetFieldValue(8 ,value); }
		}
		 
		/// <summary>
		/// C_YEDEK2
		/// </summary>
		[NECODALProperty(9, @"C_YEDEK2")]
		public String ReservedChar2
		{
			get { return this.GetFieldStringValue(9); }
			set { this.SetFieldValue(9 ,value); }
		}
		 
		/// <summary>
		/// I_YEDEK1
		/// </summary>
		[NECODALProperty(10, @"I_YEDEK1")]
		public Int16 ReservedInt1
		{
			// The I_YEDEK columns are read as Int16 through GetFieldSmallIntValue, so these
			// properties cannot hold a value above 32767.
			get { return this.GetFieldSmallIntValue(10); }
			set { this.SetFieldValue(10 ,value); }
		}
		 
		/// <summary>
		/// I_YEDEK2
		/// </summary>
		[NECODALProperty(11, @"I_YEDEK2")]
		public Int16 ReservedInt2
		{
			get { return this.GetFieldSmallIntValue(11); }
			set { this.SetFieldValue(11 ,value); }
		}
		 
		/// <summary>
		/// I_YEDEK3
		/// </summary>
		[NECODALProperty(12, @"I_YEDEK3")]
		public Int16 ReservedInt3
		{
			get { return this.GetFieldSmallIntValue(12); }
			set { this.SetFieldValue(12 ,value); }
		}
		 
		/// <summary>
		/// I_YEDEK4
		/// </summary>
		[NECODALProperty(13, @"I_YEDEK4")]
		public Int16 ReservedInt4
		{
			get { return this.GetFieldSmallIntValue(13); }
			set { this.SetFieldValue(13 ,value); }
		}
		 
		/// <summary>
		/// F_YEDEK1
		/// </summary>
		[NECODALProperty(14, @"F_YEDEK1")]
		public Double ReservedFloat1
		{
			// The F_YEDEK columns are Double and the D_YEDEK ones are DateTime, each in its own
			// slot from 14 to 21.
			get { return this.GetFieldDoubleValue(14); }
			set { this.SetFieldValue(14 ,value); }
		}
		 
		/// <summary>
		/// F_YEDEK2
		/// </summary>
		[NECODALProperty(15, @"F_YEDEK2")]
		public Double ReservedFloat2
		{
			get { return this.GetFieldDoubleValue(15); }
			set { this.SetFieldValue(15 ,value); }
		}
		 
		/// <summary>
		/// F_YEDEK3
		/// </summary>
		[NECODALProperty(16, @"F_YEDEK3")]
		public Double ReservedFloat3
		{
			get { return this.GetFieldDoubleValue(16); }
			set { this.SetFieldValue(16 ,value); }
		}
		 
		/// <summary>
		/// F_YEDEK4
		/// </summary>
		[NECODALProperty(17, @"F_YEDEK4")]
		public Double ReservedFloat4
		{
			get { return this.GetFieldDoubleValue(17); }
			set { this.SetFieldValue(17 ,value); }
		}
		 
		/// <summary>
		/// D_YEDEK1
		/// </summary>
		[NECODALProperty(18, @"D_YEDEK1")]
		public DateTime ReservedDateTime1
		{
			get { return this.GetFieldDateValue(18); }
			set { this.SetFieldValue(18 ,value); }
		}
		 
		/// <summary>
		/// D_YEDEK2
		/// </summary>
		[NECODALProperty(19, @"D_YEDEK2")]
		public DateTime ReservedDateTime2
		{
			get { return this.GetFieldDateValue(19); }
			set { this.SetFieldValue(19 ,value); }
		}
		 
		/// <summary>
		/// D_YEDEK3
		/// </summary>
		[NECODALProperty(20, @"D_YEDEK3")]
		public DateTime ReservedDateTime3
		{
			get { return this.GetFieldDateValue(20); }
			set { this.SetFieldValue(20 ,value); }
		}
		 
		/// <summary>
		/// D_YEDEK4
		/// </summary>
		[NECODALProperty(21, @"D_YEDEK4")]
		public DateTime ReservedDateTime4
		{
			get { return this.GetFieldDateValue(21); }
			set { this.SetFieldValue(21 ,value); }
		}
		 
		#region Standart kolonlar
   	
		/// <summary>
		/// <para>Kullanıcının sisteme kaydedildiği tarih:</para>
		/// </summary>
		[InsertDateTime]
		public DateTime InsertDateTime
		{
			// The insert date sits at 1001 and the insert user at 1000, the reverse of their order
			// in the code, matching the update pair at 1003 and 1002.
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

		
		#endregion

	} // Class TblButceDonemTraDAL
	#endregion

	#region ButceDonemTraDAL
	/// <summary>
	/// Adds no members; it reuses every column of TblButceDonemTraDAL under the BUTCEDONEMTRA name
	/// with the same key slot, 1020.
	/// </summary>
	[Serializable]
	[NECODALClass(PackageType.TEMELSET, 0, @"BUTCEDONEMTRA", "BUTCEDONEMTRA", 1020), RCDesc(0, @"BUTCEDONEMTRA")]
	public class ButceDonemTraDAL : TblButceDonemTraDAL {

	} // Class ButceDonemTraDAL
	#endregion
}
