/*
 * Abstract mapping of the TBLDEKONO table, with the series code at index 1, the voucher number at
 * index 2 and the branch column at 1010. DekoNoDAL binds the same members to DEKONO.
 */
using System;
using Dorlevel.Packages;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using static Dorlevel.Database.DAL.DALIUStdColumn;
using static Dorlevel.DAL.Core.Common.TSCommonDALFields;

namespace Dorlevel.DAL.Core.Statement
{
	 /// <summary>
	 /// TBLDEKONO 
	 /// </summary>
	[Serializable]
	[RCDesc(0,"TBLDEKONO")]
	
	[NECODALClass(PackageType.TEMELSET,0,"TBLDEKONO","TBLDEKONO", new int[] {1})]
	 public abstract class TblDekoNoDAL : NECODALRoot, IBranchStdColumn
	{

	#region fields
		
	// Index 1 is the value in the class attribute's int array; unlike SERI_NO in TblDekSeriDAL,
	// this property declares no length.
	[NECODALProperty(1,"SERI_NO")]
	public 
	 string Serial_Code
	{
        get { return GetFieldStringValue(1); }
        set { SetFieldValue(1, value); }
	}
	
	[NECODALProperty(2,"DEKONT_NO")]
	public 
	 int Statement_No
	{
        get { return GetFieldIntegerValue(2); }
        set { SetFieldValue(2, value); }
	}
	#endregion

		#region IBranchStdColumn Members
		// Shares index 1010 with the branch column of TblDekoMasDAL.
		[Branch]
		public int BranchId
		{
			get { return GetFieldIntegerValue(1010); }
			set { SetFieldValue(1010,value); }
		}
		#endregion
	}

	[Serializable]
	[RCDesc(0,"DEKONODAL")]
	
	[NECODALClass(PackageType.TEMELSET,0,"DEKONO","DEKONO", new int[] {1})]
	 public class DekoNoDAL : TblDekoNoDAL
	{
	}
}
