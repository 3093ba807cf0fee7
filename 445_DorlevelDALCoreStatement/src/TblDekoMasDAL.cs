/*
 * Maps the voucher master table TBLDEKOMAS to typed properties through a base class that stores
 * field values by integer index. The index in each attribute must match the index passed to
 * GetField...Value and SetFieldValue in the same property. The record key INCKEYNO sits at index
 * 1020, the same number listed in the class attribute, and BranchId at 1010 fulfils
 * IBranchStdColumn. The byte columns MUH and DEGISTI stay private and are exposed as YesNo through
 * DBByteYesNo. DekoMasDAL binds the same fields to DEKOMAS, and UIDekoMasDAL adds read-only
 * display columns on top of it.
 */
using System;
using Dorlevel.Packages;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using static Dorlevel.Database.DAL.DALIUStdColumn;
using Dorlevel.DAL.Common;
using static Dorlevel.DAL.Common.CommonDALFields;
using static Dorlevel.DAL.Core.Common.TSCommonDALFields;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.Common;
using System.Runtime.InteropServices;

namespace Dorlevel.DAL.Core.Statement
{
	 /// <summary>
	 /// Table of Voucher Master 
	 /// </summary>
	[Guid("7DEBC156-291C-43b3-A1ED-59EF63397F19")]
	[Serializable]
	[RCDesc(0,"Table of Voucher Master")]
	
	[NECODALClass(PackageType.TEMELSET,0,"TBLDEKOMAS","TBLDEKOMAS", new int[]{1020})]
	 public class TblDekoMasDAL : NECODALRoot, IBranchStdColumn
	{
	#region fields
		
	// RecId marks INCKEYNO as the record key, and this 1020 must stay equal to the value in the
	// class attribute's int array.
	[RecId("INCKEYNO")]
	public 
	 int IncKeyNo
	{
		get	{ return GetFieldIntegerValue(1020); }
		set	{ SetFieldValue(1020,value);}
	}
	
	[NECODALStrProperty(2,"SERI_NO",2)]
	public 
	 string SerialNo
	{
		get	{ return GetFieldStringValue(2); }
		set	{ SetFieldValue(2,value);}
	}
	
	[NECODALProperty(3,"DEKONT_NO")]
	public 
	 int StatementID
	{
		get	{ return GetFieldIntegerValue(3); }
		set	{ SetFieldValue(3,value);}
	}
	
	// This field is private, so callers go through Integrated, which converts the stored byte to
	// YesNo; the Integrated expression also names the MUH column.
	[NECODALProperty(4,"MUH")]
	private 
	 byte InternalIntegrated
	{
		get	{ return GetFieldByteValue(4); }
		set	{ SetFieldValue(4,value);}
	}
	
	[NECODALProperty(5,"DEGISTI")]
	private 
	 byte InternalChanged
	{
		get	{ return GetFieldByteValue(5); }
		set	{ SetFieldValue(5,value);}
	}
	   	// Reserved columns 6 to 15 come in pairs of string, double, char, short and date, and each
	   	// is read by the typed getter that matches its column.
	   	[NECODALStrProperty(6,"S_YEDEK1", 50)]
		public
		 string ReservedString1
		{
            get { return GetFieldStringValue(6); }
            set { SetFieldValue(6, value); }
		}

	   	[NECODALStrProperty(7,"S_YEDEK2", 50)]
		public
		 string ReservedString2
		{
            get { return GetFieldStringValue(7); }
            set { SetFieldValue(7, value); }
		}

	   	[NECODALProperty(8,"F_YEDEK1")]
		public
		 double ReservedFloat1
		{
            get { return GetFieldDoubleValue(8); }
            set { SetFieldValue(8, value); }
		}
	   	[NECODALProperty(9,"F_YEDEK2")]
		public
		 double ReservedFloat2
		{
            get { return GetFieldDoubleValue(9); }
            set { SetFieldValue(9, value); }
		}
	   	[NECODALProperty(10,"C_YEDEK1")]
		public
		 string ReservedChar1
		{
            get { return GetFieldStringValue(10); }
            set { SetFieldValue(10, value); }
		}
	   	[NECODALProperty(11,"C_YEDEK2")]
		public
		 string ReservedChar2
		{
            get { return GetFieldStringValue(11); }
            set { SetFieldValue(11, value); }
		}
	   	[NECODALProperty(12,"I_YEDEK1")]
		public
		 short ReservedInteger1
		{
            get { return GetFieldSmallIntValue(12); }
            set { SetFieldValue(12, value); }
		}
	   	[NECODALProperty(13,"I_YEDEK2")]
		public
		 short ReservedInteger2
		{
            get { return GetFieldSmallIntValue(13); }
            set { SetFieldValue(13, value); }
		}
	   	[NECODALProperty(14,"D_YEDEK1")]
		public
		 DateTime ReservedDate1
		{
            get { return GetFieldDateValue(14); }
            set { SetFieldValue(14, value); }
		}
	   	[NECODALProperty(15,"D_YEDEK2")]
		public
		 DateTime ReservedDate2
		{
            get { return GetFieldDateValue(15); }
            set { SetFieldValue(15, value); }
		}
		#endregion

		// Index 16 is an expression over MUH. The getter wraps the raw byte in DBByteYesNo and
		// returns its EnumValue, and the setter converts the other way and writes back through the
		// private field at index 4.
		[EnumColExpression(16,"Integrated", "MUH", typeof(DBByteYesNo))]
		public YesNo Integrated
		{
			get
			{
				return  new DBByteYesNo(InternalIntegrated).EnumValue;
			}
			set
			{
				InternalIntegrated =  new DBByteYesNo(value).ObjectValue;
			}
		}

		// Uses the same conversion as Integrated, over DEGISTI at index 5.
		[EnumColExpression(17,"Changed", "DEGISTI", typeof(DBByteYesNo))]
		public YesNo Changed
		{
			get
			{
				return  new DBByteYesNo(InternalChanged).EnumValue;
			}
			set
			{
				InternalChanged =  new DBByteYesNo(value).ObjectValue;
			}
		}

		#region IBranchStdColumn Members
		// Branch marks the column that IBranchStdColumn exposes; like the key at 1020, index 1010
		// lies outside the table's own 2 to 15 range.
		[Branch]
		public int BranchId
		{
			get { return GetFieldIntegerValue(1010); }
			set { SetFieldValue(1010,value); }
		}
		#endregion
	}

	 /// <summary>
	 /// View of Voucher Master 
	 /// </summary>
	[Guid("E2EF4954-7271-425b-A012-ACF9CB7E73EB")]
	[Serializable]
	[RCDesc(0,"View of Voucher Master")]
	[NECODALClass(PackageType.TEMELSET, 0,"DEKOMAS", "DEKOMAS", new int[] {1020})]
	 public class DekoMasDAL : TblDekoMasDAL
	{

	#region fields
		
	#endregion
	}


	/// <summary>
	/// Has its own Guid but binds to the same DEKOMAS source and key 1020 as DekoMasDAL, and adds
	/// only display columns.
	/// </summary>
	[Guid("C5A42E93-985F-4baf-9116-566FBFAAFDB5")]
	[Serializable]
	[RCDesc(0,"UI View of Voucher Master")]
	
	[NECODALClass(PackageType.TEMELSET, 0,"DEKOMAS", "DEKOMAS", new int[] {1020})]
	public class UIDekoMasDAL : DekoMasDAL
	{
		// Returns a read-only value from index 100 through GetValue and has no setter; the
		// RTMColumnExpression attribute names the column it comes from.
		[RTMColumnExpression(100,"INTEGRATEDASSTRING")]
		public string INTEGRATEDASSTRING
		{
			get
			{
				return GetValue<string>(100);
			}
		}
				
		[RTMColumnExpression(101,"CHANGEDASSTRING")]
		public string CHANGEDASSTRING
		{
			get
			{
				return GetValue<string>(101);
			}
		}
		
		// The image button column passes INCKEYNO as its argument. The property itself always
		// returns an empty string, so the cell's content comes from the attribute.
		[ImgButtonExpression(200, "'NImages/go.png'", "'SELECTITEM'", "INCKEYNO")]
		public string SelectItem
		{
			get
			{
				return string.Empty;
			}
		}
	}
}
