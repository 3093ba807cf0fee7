/*
 * Maps one row of the TBLIHRSIGORTACIMAS table, and registers an empty subclass named
 * IHRSIGORTACIMAS. Each property stores its value in a numbered slot of the NECODALRoot base, and
 * the slot number is the same in the attribute and in both accessors. Unlike the other two classes
 * in this namespace, this one has no INCKEYNO property. Its table columns use slots 0, 1 and 7 to
 * 16, and the branch and audit fields use 1000 to 1003 and 1010.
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
	/// RCDAL Sınıfı : TBLIHRSIGORTACIMAS
	/// </summary>
	[RCDesc(0, "TBLIHRSIGORTACIMAS")]
	[NECODALClass(PackageType.TEMELSET, 0, "TBLIHRSIGORTACIMAS", "TBLIHRSIGORTACIMAS", 0)]
	[Serializable()]
	public class TBLIHRSIGORTACIMASDAL : NECODALRoot, IBranchStdColumn
	{
		#region Public Properties

		/// <summary>
		/// SIGORTACI_KODU sits in slot 0 with no third attribute argument. In the other classes
		/// here, slot 0 holds INCKEYNO with a third argument of true.
		/// </summary>
		[NECODALProperty(0, "SIGORTACI_KODU")]
		public string SIGORTACI_KODU
		{
			get { return this.GetFieldStringValue(0); }
			set { this.SetFieldValue(0, value); }
		}

		[NECODALProperty(1, "SIGORTACI_ISMI")]
		public string SIGORTACI_ISMI
		{
			get { return this.GetFieldStringValue(1); }
			set { this.SetFieldValue(1, value); }
		}

		/// <summary>
		/// No property uses slots 2 to 6, so the reserve columns start at 7. Each later attribute
		/// number must keep matching its accessors.
		/// </summary>
		[NECODALProperty(7, "C_YEDEK1")]
		public string C_YEDEK1
		{
			get { return this.GetFieldStringValue(7); }
			set { this.SetFieldValue(7, value); }
		}

		[NECODALProperty(8, "C_YEDEK2")]
		public string C_YEDEK2
		{
			get { return this.GetFieldStringValue(8); }
			set { this.SetFieldValue(8, value); }
		}

		[NECODALProperty(9, "I_YEDEK1")]
		public int I_YEDEK1
		{
			get { return this.GetFieldIntegerValue(9); }
			set { this.SetFieldValue(9, value); }
		}

		[NECODALProperty(10, "I_YEDEK2")]
		public int I_YEDEK2
		{
			get { return this.GetFieldIntegerValue(10); }
			set { this.SetFieldValue(10, value); }
		}

		/// <summary>
		/// Double columns use GetFieldDoubleValue, and date columns further down use
		/// GetFieldDateValue. Each property type is paired with the getter of the same kind.
		/// </summary>
		[NECODALProperty(11, "F_YEDEK1")]
		public double F_YEDEK1
		{
			get { return this.GetFieldDoubleValue(11); }
			set { this.SetFieldValue(11, value); }
		}

		[NECODALProperty(12, "F_YEDEK2")]
		public double F_YEDEK2
		{
			get { return this.GetFieldDoubleValue(12); }
			set { this.SetFieldValue(12, value); }
		}

		[NECODALProperty(13, "D_YEDEK1")]
		public DateTime D_YEDEK1
		{
			get { return this.GetFieldDateValue(13); }
			set { this.SetFieldValue(13, value); }
		}

		[NECODALProperty(14, "D_YEDEK2")]
		public DateTime D_YEDEK2
		{
			get { return this.GetFieldDateValue(14); }
			set { this.SetFieldValue(14, value); }
		}

		[NECODALProperty(15, "V_YEDEK1")]
		public string V_YEDEK1
		{
			get { return this.GetFieldStringValue(15); }
			set { this.SetFieldValue(15, value); }
		}

		[NECODALProperty(16, "V_YEDEK2")]
		public string V_YEDEK2
		{
			get { return this.GetFieldStringValue(16); }
			set { this.SetFieldValue(16, value); }
		}

		#region IBranchCommonDALFields Elemanları

		/// <summary>
		/// BranchId sits in slot 1010 with the Branch attribute, so it is separate from the column
		/// slots 0 to 16.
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
		/// Audit fields keep the shared layout: insert user 1000, insert time 1001, update user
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
	/// An empty subclass with the same slot layout as TBLIHRSIGORTACIMASDAL, registered without the
	/// TBL prefix.
	/// </summary>
	[RCDesc(0, "IHRSIGORTACIMAS")]
	[NECODALClass(PackageType.TEMELSET, 0, "IHRSIGORTACIMAS", "IHRSIGORTACIMAS", 0)]
	[Serializable()]
	public class IHRSIGORTACIMASDAL : TBLIHRSIGORTACIMASDAL { }
}
