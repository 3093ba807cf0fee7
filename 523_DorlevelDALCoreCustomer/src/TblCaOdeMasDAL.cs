/*
 * Maps the table named TBLCAODEMAS to an abstract record class, where each property reads and
 * writes one field slot of the NECODALRoot base by index, and its NECODALProperty attribute pairs
 * that same index with a column name. The last group of properties uses indices from 1000 upward
 * with marker attributes instead of column names, alongside an EntityBranchId wrapper, to serve
 * the IInsertUpdateStdColumn and IBranchEntityStdColumns interfaces. Because the class is
 * abstract, it can only be instantiated through a subclass.
 */
using System;

using Dorlevel.Core;
using Dorlevel.Database.DAL;
using static Dorlevel.Database.DAL.DALIUStdColumn;
using Dorlevel.Packages;
using Dorlevel.Exceptions;
using Dorlevel.DAL.Common;
using static Dorlevel.DAL.Core.Common.TSCommonDALFields;
using Dorlevel.DAL.Core.Common;

namespace Dorlevel.DAL.Core.Customer
{
	/// <summary>
	/// The index array holds 0, the same index that PaymentCode is mapped to.
	/// </summary>
	[NECODALClass(PackageType.TEMELSET, 0, "TBLCAODEMAS", "TBLCAODEMAS", 
		new int[] { 0 })]
	[RCDesc(0, "TBLCAODEMAS")]
	[Serializable]
	public abstract class TblCaOdeMasDAL : NECODALRoot, 
		IInsertUpdateStdColumn,
		IBranchEntityStdColumns
	{
		// The index in the attribute must equal the one passed to GetFieldStringValue and
		// SetFieldValue; if they differed, the property would read and write a different slot than
		// the column it names.
		[NECODALProperty(0, "ODEKOD")]
		public string PaymentCode
		{
			get { return GetFieldStringValue(0); }
			set { SetFieldValue(0, value); }
		}

		[NECODALProperty(3, "ACIKLAMA")]
		public string Description
		{
			get { return GetFieldStringValue(3); }
			set { SetFieldValue(3, value); }
		}

		// Locked is held as a string, not a bool, so it carries whatever text the field holds.
		[NECODALProperty(4, "KILIT")]
		public string Locked
		{
			get { return GetFieldStringValue(4); }
			set { SetFieldValue(4, value); }
		}

		[NECODALProperty(5, "C_YEDEK1")]
		public string C_YEDEK1
		{
			get { return GetFieldStringValue(5); }
			set { SetFieldValue(5, value); }
		}

		[NECODALProperty(6, "C_YEDEK2")]
		public string C_YEDEK2
		{
			get { return GetFieldStringValue(6); }
			set { SetFieldValue(6, value); }
		}

		[NECODALProperty(7, "C_YEDEK3")]
		public string C_YEDEK3
		{
			get { return GetFieldStringValue(7); }
			set { SetFieldValue(7, value); }
		}

		[NECODALProperty(8, "C_YEDEK4")]
		public string C_YEDEK4
		{
			get { return GetFieldStringValue(8); }
			set { SetFieldValue(8, value); }
		}

		[NECODALProperty(9, "I_YEDEK1")]
		public int I_YEDEK1
		{
			get { return GetFieldIntegerValue(9); }
			set { SetFieldValue(9, value); }
		}

		[NECODALProperty(10, "I_YEDEK2")]
		public int I_YEDEK2
		{
			get { return GetFieldIntegerValue(10); }
			set { SetFieldValue(10, value); }
		}

		[NECODALProperty(11, "F_YEDEK3")]
		public double F_YEDEK3
		{
			get { return GetFieldDoubleValue(11); }
			set { SetFieldValue(11, value); }
		}

		[NECODALProperty(12, "F_YEDEK4")]
		public double F_YEDEK4
		{
			get { return GetFieldDoubleValue(12); }
			set { SetFieldValue(12, value); }
		}

		// The typed getter chosen for each index must match the property type, which is why
		// DateTime fields use GetFieldDateValue.
		[NECODALProperty(13, "D_YEDEK5")]
		public DateTime D_YEDEK5
		{
			get { return GetFieldDateValue(13); }
			set { SetFieldValue(13, value); }
		}

		[NECODALProperty(14, "D_YEDEK6")]
        public DateTime D_YEDEK6
		{
			get { return GetFieldDateValue(14); }
			set { SetFieldValue(14, value); }
		}

		[NECODALProperty(15, "V_YEDEK7")]
		public string V_YEDEK7
		{
			get { return GetFieldStringValue(15); }
			set { SetFieldValue(15, value); }
		}

		[NECODALProperty(16, "V_YEDEK8")]
		public string V_YEDEK8
		{
			get { return GetFieldStringValue(16); }
			set { SetFieldValue(16, value); }
		}

		/// <summary>
		/// EntityBranchId field
		/// </summary>
		public EntityBranchId EntityBranchId
		{
			// Each read builds a new EntityBranchId bound to this record, so two reads return
			// different objects; the setter gets such a wrapper and calls Assign with the given
			// value instead of storing the passed object.
			get { return new EntityBranchId(this); }
			set { EntityBranchId.Assign(value); }
		}

		/// <summary>
		/// BranchId field
		/// </summary>
		[BranchAttribute]
		public int BranchId
		{
			get { return GetFieldIntegerValue(1010); }
			set { SetFieldValue(1010, value); }
		}

		/// <summary>
		/// EntityId field
		/// </summary>
		[EntityAttribute]
		public int EntityId
		{
			get { return GetFieldIntegerValue(1011); }
			set { SetFieldValue(1011, value); }
		}

		[InsertDateTime]
		public DateTime InsertDateTime
		{
			get { return GetFieldDateValue(1001); }
			set { SetFieldValue(1001, value); }
		}

		[InsertUserAttribute]
		public string InsertOwner
		{
			get { return GetFieldStringValue(1000); }
			set { SetFieldValue(1000, value); }
		}

		[UpdateDateTime]
		public DateTime UpdateDateTime
		{
			get { return GetFieldDateValue(1003); }
			set { SetFieldValue(1003, value); }
		}

		[UpdateUserAttribute]
		public string UpdateOwner
		{
			get { return GetFieldStringValue(1002); }
			set { SetFieldValue(1002, value); }
		}
	}
}
