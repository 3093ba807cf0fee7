/*
 * Maps one row of the TBLIHRAKREDETIFTRA table onto properties, and registers an empty subclass
 * under the name IHRAKREDETIFTRA. Each property keeps its value in a numbered field slot held by
 * the NECODALRoot base. It reads the slot with a getter that matches the property type and writes
 * it with SetFieldValue. In every property, the number in the NECODALProperty attribute equals the
 * slot number its accessors use. Table columns use slots 0 to 18, while the branch and audit
 * fields use 1000 to 1003 and 1010, so the two groups cannot overlap.
 */
using System;
using Dorlevel.Database.DAL;
using static Dorlevel.Database.DAL.DALIUStdColumn;
using Dorlevel.Core;
using Dorlevel.Packages;
using static Dorlevel.DAL.Core.Common.TSCommonDALFields;

namespace Dorlevel.DAL.Core.Invoice
{
	/// <summary>
	/// RCDAL Sınıfı : TBLIHRAKREDETIFTRA
	/// </summary>
	[NECODALClass(PackageType.TEMELSET, 0, "TBLIHRAKREDETIFTRA", "TBLIHRAKREDETIFTRA", 0)]
	[Serializable()]
	[RCDesc(0, "TBLIHRAKREDETIFTRA")]
	public class TBLIHRAKREDETIFTRADAL : NECODALRoot, IBranchStdColumn
	{
		#region Public Properties

		/// <summary>
		/// Slot 0 is the only attribute in this class with a third argument (true). It is read as
		/// an integer, so the property type and the getter must stay int together.
		/// </summary>
		[NECODALProperty(0, "INCKEYNO", true)]
		public int INCKEYNO
		{
			get { return this.GetFieldIntegerValue(0); }
			set { this.SetFieldValue(0, value); }
		}

		[NECODALProperty(1, "IHRACATDOSYANO")]
		public string IHRACATDOSYANO
		{
			get { return this.GetFieldStringValue(1); }
			set { this.SetFieldValue(1, value); }
		}

		[NECODALProperty(2, "BANKAKODU")]
		public string BANKAKODU
		{
			get { return this.GetFieldStringValue(2); }
			set { this.SetFieldValue(2, value); }
		}

		[NECODALProperty(3, "REFERANSNO")]
		public string REFERANSNO
		{
			get { return this.GetFieldStringValue(3); }
			set { this.SetFieldValue(3, value); }
		}

		[NECODALProperty(4, "MUH_BANKAKODU")]
		public string MUH_BANKAKODU
		{
			get { return this.GetFieldStringValue(4); }
			set { this.SetFieldValue(4, value); }
		}

		/// <summary>
		/// The three date columns in slots 5 to 7 read through GetFieldDateValue. If the property
		/// type changes, the getter must change with it.
		/// </summary>
		[NECODALProperty(5, "ACILIS_TARIHI")]
		public DateTime ACILIS_TARIHI
		{
			get { return this.GetFieldDateValue(5); }
			set { this.SetFieldValue(5, value); }
		}

		[NECODALProperty(6, "BITIS_TARIHI")]
		public DateTime BITIS_TARIHI
		{
			get { return this.GetFieldDateValue(6); }
			set { this.SetFieldValue(6, value); }
		}

		[NECODALProperty(7, "SON_YUKLEME_TARIHI")]
		public DateTime SON_YUKLEME_TARIHI
		{
			get { return this.GetFieldDateValue(7); }
			set { this.SetFieldValue(7, value); }
		}

		/// <summary>
		/// No property uses slot 8, so the reserve columns start at 9. Renumbering them would make
		/// each property read a different stored value.
		/// </summary>
		[NECODALProperty(9, "C_YEDEK1")]
		public string C_YEDEK1
		{
			get { return this.GetFieldStringValue(9); }
			set { this.SetFieldValue(9, value); }
		}

		[NECODALProperty(10, "C_YEDEK2")]
		public string C_YEDEK2
		{
			get { return this.GetFieldStringValue(10); }
			set { this.SetFieldValue(10, value); }
		}

		[NECODALProperty(11, "I_YEDEK1")]
		public int I_YEDEK1
		{
			get { return this.GetFieldIntegerValue(11); }
			set { this.SetFieldValue(11, value); }
		}

		[NECODALProperty(12, "I_YEDEK2")]
		public int I_YEDEK2
		{
			get { return this.GetFieldIntegerValue(12); }
			set { this.SetFieldValue(12, value); }
		}

		/// <summary>
		/// The double reserve columns read through GetFieldDoubleValue. Their slots, 13 and 14,
		/// match their attribute numbers.
		/// </summary>
		[NECODALProperty(13, "F_YEDEK1")]
		public double F_YEDEK1
		{
			get { return this.GetFieldDoubleValue(13); }
			set { this.SetFieldValue(13, value); }
		}

		[NECODALProperty(14, "F_YEDEK2")]
		public double F_YEDEK2
		{
			get { return this.GetFieldDoubleValue(14); }
			set { this.SetFieldValue(14, value); }
		}

		[NECODALProperty(15, "D_YEDEK1")]
		public DateTime D_YEDEK1
		{
			get { return this.GetFieldDateValue(15); }
			set { this.SetFieldValue(15, value); }
		}

		[NECODALProperty(16, "D_YEDEK2")]
		public DateTime D_YEDEK2
		{
			get { return this.GetFieldDateValue(16); }
			set { this.SetFieldValue(16, value); }
		}

		[NECODALProperty(17, "V_YEDEK1")]
		public string V_YEDEK1
		{
			get { return this.GetFieldStringValue(17); }
			set { this.SetFieldValue(17, value); }
		}

		[NECODALProperty(18, "V_YEDEK2")]
		public string V_YEDEK2
		{
			get { return this.GetFieldStringValue(18); }
			set { this.SetFieldValue(18, value); }
		}

		#region IBranchCommonDALFields Elemanları

		/// <summary>
		/// BranchId uses slot 1010, far above the column slots. It carries the Branch attribute,
		/// matching the IBranchStdColumn interface the class declares.
		/// </summary>
		[Branch()]
		public int BranchId
		{
			get { return this.GetFieldIntegerValue(1010); }
			set { this.SetFieldValue(1010, value); }
		}

		#endregion

		#region Ek CommonFields Dalları

		/// <summary>
		/// The audit pairs alternate by slot: insert user is 1000 and insert time 1001, update user
		/// is 1002 and update time 1003. The same four numbers are used in the other classes of
		/// this namespace.
		/// </summary>
		[InsertDateTime()]
		public DateTime InsertDateTime
		{
			get { return this.GetFieldDateValue(1001); }
			set { this.SetFieldValue(1001, value); }
		}

		[InsertUser()]
		public string InsertOwner
		{
			get { return this.GetFieldStringValue(1000); }
			set { this.SetFieldValue(1000, value); }
		}

		[UpdateDateTime()]
		public System.DateTime UpdateDateTime
		{
			get { return this.GetFieldDateValue(1003); }
			set { this.SetFieldValue(1003, value); }
		}

		[UpdateUser()]
		public string UpdateOwner
		{
			get { return this.GetFieldStringValue(1002); }
			set { this.SetFieldValue(1002, value); }
		}

		#endregion Ek CommonFields Dalları

		#endregion Public Properties
	}

	/// <summary>
	/// Adds no members, so every slot and attribute of TBLIHRAKREDETIFTRADAL carries over. Only the
	/// registered name, without the TBL prefix, is different.
	/// </summary>
	[RCDesc(0, "IHRAKREDETIFTRA")]
	[NECODALClass(PackageType.TEMELSET, 0, "IHRAKREDETIFTRA", "IHRAKREDETIFTRA", 0)]
	[Serializable()]
	public class IHRAKREDETIFTRADAL : TBLIHRAKREDETIFTRADAL { }
}
