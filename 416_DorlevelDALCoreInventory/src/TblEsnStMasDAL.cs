/*
 * Maps rows of the TBLESNSTMAS table onto typed properties over the NECODALRoot base. The class is
 * abstract, so rows are handled through a derived type. Each data property is tagged with
 * NECODALProperty, which carries a slot number and a column name, and it reads and writes that
 * same slot through the base GetField...Value and SetFieldValue methods. The four audit properties
 * use slots 1000 to 1003 and carry insert and update user and date-time attributes instead of a
 * column name.
 */
using System;
using Dorlevel.Database.DAL;
using static Dorlevel.Database.DAL.DALIUStdColumn;
using Dorlevel.Core;
using Dorlevel.Packages;

namespace Dorlevel.DAL.Core.Inventory
{
	[NECODALClass(PackageType.TEMELSET, 0, "TBLESNSTMAS", "TBLESNSTMAS", 0, 1)]
	[RCDesc(0, "TBLESNSTMAS")]
	[Serializable]
	public abstract class TblEsnStMasDAL : NECODALRoot, IInsertUpdateStdColumn, IInsertStdColumns, IUpdateStdColumns, IUpdateDateColumn, IDALSystemFields
	{
		/// <summary>
		/// The number in NECODALProperty and the numbers in both accessors must stay equal. If they
		/// drift apart, the property reads or writes a different slot than the column it declares.
		/// </summary>
		[NECODALProperty(0, "STOKKODU")]
		public string ItemCode
		{
			get { return base.GetFieldStringValue(0); }
			set { base.SetFieldValue(0, value); }
		}
		[NECODALProperty(1, "YAPKOD")]
		public string ConfigurationCode
		{
			get { return base.GetFieldStringValue(1); }
			set { base.SetFieldValue(1, value); }
		}
		/// <summary>
		/// Flag-style columns are read as single chars through GetFieldCharValue, and the
		/// characters they hold are not checked here.
		/// </summary>
		[NECODALProperty(2, "MAMULMU")]
		public char Product
		{
			get { return base.GetFieldCharValue(2); }
			set { base.SetFieldValue(2, value); }
		}
		[NECODALProperty(3, "BILESENMI")]
		public char Component
		{
			get { return base.GetFieldCharValue(3); }
			set { base.SetFieldValue(3, value); }
		}
		[NECODALProperty(4, "ESKIBILESENMI")]
		public char OldComponent
		{
			get { return base.GetFieldCharValue(4); }
			set { base.SetFieldValue(4, value); }
		}
		[NECODALProperty(5, "OTOREC")]
		public char AutoRecipe
		{
			get { return base.GetFieldCharValue(5); }
			set { base.SetFieldValue(5, value); }
		}
		[NECODALProperty(6, "XFORMUL_TOPLAMI")]
		public double XFormulaTotal
		{
			get { return base.GetFieldDoubleValue(6); }
			set { base.SetFieldValue(6, value); }
		}
		[NECODALProperty(7, "XURET_OLCU_BR")]
		public byte XPriceScaleUnit
		{
			get { return base.GetFieldByteValue(7); }
			set { base.SetFieldValue(7, value); }
		}
		[NECODALProperty(8, "C_YEDEK1")]
		public string C_YEDEK1
		{
			get { return base.GetFieldStringValue(8); }
			set { base.SetFieldValue(8, value); }
		}
		[NECODALProperty(9, "C_YEDEK2")]
		public string C_YEDEK2
		{
			get { return base.GetFieldStringValue(9); }
			set { base.SetFieldValue(9, value); }
		}
		[NECODALProperty(10, "C_YEDEK3")]
		public string C_YEDEK3
		{
			get { return base.GetFieldStringValue(10); }
			set { base.SetFieldValue(10, value); }
		}
		[NECODALProperty(11, "F_YEDEK1")]
		public double F_YEDEK1
		{
			get { return base.GetFieldDoubleValue(11); }
			set { base.SetFieldValue(11, value); }
		}
		/// <summary>
		/// I_YEDEK1 is a short read through GetFieldSmallIntValue, so stored values must fit its
		/// range of -32768 to 32767.
		/// </summary>
		[NECODALProperty(12, "I_YEDEK1")]
		public short I_YEDEK1
		{
			get { return base.GetFieldSmallIntValue(12); }
			set { base.SetFieldValue(12, value); }
		}
		//Insert/Update Columns
		[InsertUser]
		public string InsertOwner
            { get { return base.GetFieldStringValue(1000); } set { base.SetFieldValue(1000, value); } }
		/// <summary>
		/// The audit slots are 1000 for insert user, 1001 for insert date-time, 1002 for update
		/// user and 1003 for update date-time, so the slot numbers do not follow the declaration
		/// order here.
		/// </summary>
		[UpdateUser]
		public string UpdateOwner
            { get { return base.GetFieldStringValue(1002); } set { base.SetFieldValue(1002, value); } }
		[InsertDateTime]
		public DateTime InsertDateTime
            { get { return base.GetFieldDateValue(1001); } set { base.SetFieldValue(1001, value); } }
		[UpdateDateTime]
		public DateTime UpdateDateTime
            { get { return base.GetFieldDateValue(1003); } set { base.SetFieldValue(1003, value); } }
	}
}
