/*
 * Maps one row of the TBLIHRSIGORTATRA table, and registers an empty subclass named IHRSIGORTATRA.
 * Each property reads and writes a numbered slot of the NECODALRoot base, and the number in its
 * NECODALProperty attribute equals the slot its accessors use. The row combines column names that
 * also appear in the other two classes: IHRACATDOSYANO and SIGORTACI_KODU. It also has an amount
 * held as a double. Table columns use slots 0 to 14 with slot 4 unused, and the branch and audit
 * fields use 1000 to 1003 and 1010.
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
	/// RCDAL Sınıfı : TBLIHRSIGORTATRA
	/// </summary>
	[NECODALClass(PackageType.TEMELSET, 0, "TBLIHRSIGORTATRA", "TBLIHRSIGORTATRA", 0)]
	[Serializable()]
	[RCDesc(0, "TBLIHRSIGORTATRA")]
	public class TBLIHRSIGORTATRADAL : NECODALRoot, IBranchStdColumn
	{
		#region Public Properties

		/// <summary>
		/// As in TBLIHRAKREDETIFTRADAL, INCKEYNO takes slot 0 and is the only attribute here with a
		/// third argument of true.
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

		/// <summary>
		/// This column name also appears as slot 0 of TBLIHRSIGORTACIMASDAL. Here it sits in slot
		/// 2, so slot numbers cannot be copied from one class to another.
		/// </summary>
		[NECODALProperty(2, "SIGORTACI_KODU")]
		public string SIGORTACI_KODU
		{
			get { return this.GetFieldStringValue(2); }
			set { this.SetFieldValue(2, value); }
		}

		/// <summary>
		/// The amount is read through GetFieldDoubleValue, so its property type must stay double.
		/// </summary>
		[NECODALProperty(3, "SIGORTA_TUTAR")]
		public double SIGORTA_TUTAR
		{
			get { return this.GetFieldDoubleValue(3); }
			set { this.SetFieldValue(3, value); }
		}

		/// <summary>
		/// No property uses slot 4, so the reserve columns start at 5. The attribute and accessor
		/// numbers must be changed together.
		/// </summary>
		[NECODALProperty(5, "C_YEDEK1")]
		public string C_YEDEK1
		{
			get { return this.GetFieldStringValue(5); }
			set { this.SetFieldValue(5, value); }
		}

		[NECODALProperty(6, "C_YEDEK2")]
		public string C_YEDEK2
		{
			get { return this.GetFieldStringValue(6); }
			set { this.SetFieldValue(6, value); }
		}

		[NECODALProperty(7, "I_YEDEK1")]
		public int I_YEDEK1
		{
			get { return this.GetFieldIntegerValue(7); }
			set { this.SetFieldValue(7, value); }
		}

		[NECODALProperty(8, "I_YEDEK2")]
		public int I_YEDEK2
		{
			get { return this.GetFieldIntegerValue(8); }
			set { this.SetFieldValue(8, value); }
		}

		[NECODALProperty(9, "F_YEDEK1")]
		public double F_YEDEK1
		{
			get { return this.GetFieldDoubleValue(9); }
			set { this.SetFieldValue(9, value); }
		}

		[NECODALProperty(10, "F_YEDEK2")]
		public double F_YEDEK2
		{
			get { return this.GetFieldDoubleValue(10); }
			set { this.SetFieldValue(10, value); }
		}

		[NECODALProperty(11, "D_YEDEK1")]
		public DateTime D_YEDEK1
		{
			get { return this.GetFieldDateValue(11); }
			set { this.SetFieldValue(11, value); }
		}

		[NECODALProperty(12, "D_YEDEK2")]
		public DateTime D_YEDEK2
		{
			get { return this.GetFieldDateValue(12); }
			set { this.SetFieldValue(12, value); }
		}

		[NECODALProperty(13, "V_YEDEK1")]
		public string V_YEDEK1
		{
			get { return this.GetFieldStringValue(13); }
			set { this.SetFieldValue(13, value); }
		}

		[NECODALProperty(14, "V_YEDEK2")]
		public string V_YEDEK2
		{
			get { return this.GetFieldStringValue(14); }
			set { this.SetFieldValue(14, value); }
		}

		#region IBranchCommonDALFields Elemanları

		/// <summary>
		/// BranchId uses slot 1010 and the Branch attribute, matching the IBranchStdColumn
		/// interface the class declares.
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
		/// Audit slots follow the shared layout: insert user 1000, insert time 1001, update user
		/// 1002, update time 1003.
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
	/// Adds no members, so it inherits every slot of TBLIHRSIGORTATRADAL under a name without the
	/// TBL prefix.
	/// </summary>
	[NECODALClass(PackageType.TEMELSET, 0, "IHRSIGORTATRA", "IHRSIGORTATRA", 0)]
	[Serializable()]
	[RCDesc(0, "IHRSIGORTATRA")]
	public class IHRSIGORTATRADAL : TBLIHRSIGORTATRADAL { }
}
