/*
 * Maps rows of the TBLDIZAYNMOD table to typed properties. Each property reads and writes a
 * numbered field slot through NECODALRoot's GetField*Value and SetFieldValue methods. For the
 * mapped columns, that slot equals the ordinal in the property's NECODALProperty attribute. The
 * four audit properties use slots 1000 to 1003, carry insert/update attributes instead, and sit on
 * a class that implements IInsertUpdateStdColumn.
 */
using System;
using Dorlevel.Database.DAL;
using Dorlevel.Core;
using Dorlevel.Packages;
using static Dorlevel.Database.DAL.DALIUStdColumn;
namespace Dorlevel.DAL.Common.Design{
	#region TblDizaynMod
	[Serializable]
	[NECODALClass(PackageType.TEMELSET,0,"TBLDIZAYNMOD","TBLDIZAYNMOD",1)]
	[RCDesc(0, "TBLDIZAYNMOD")]
	public class TblDizaynModBaseDAL : NECODALRoot,IInsertUpdateStdColumn
	{
		[NECODALProperty(1,"MODULID")]
		public int ModuleID{
			get{return GetFieldIntegerValue(1);}
			set{SetFieldValue(1,value);}
		}
		[NECODALProperty(2,"DIZAYNADI")]
		public string DesignName{
			get{return GetFieldStringValue(2);}
			set{SetFieldValue(2,value);}
		}
		/// <summary>
		/// Ordinals jump from 2 to 4, 5 and 9; only these columns are mapped by this class.
		/// </summary>
		[NECODALProperty(4,"SORULSUN")]
		public byte Inquire{
			get{return GetFieldByteValue(4);}
			set{SetFieldValue(4,value);}
		}
		[NECODALProperty(5,"LOGTUTULSUN")]
		public char IsLogged{
			get{return GetFieldCharValue(5);}
			set{SetFieldValue(5,value);}
		}
		[NECODALProperty(9,"BASILMISKONTROL")]
		public short PrintedControl{
			get{return GetFieldSmallIntValue(9);}
			set{SetFieldValue(9,value);}
		}
		/// <summary>
		/// Audit slots lie outside the column ordinals: 1000 is the insert user, 1001 the insert
		/// time, 1002 the update user and 1003 the update time.
		/// </summary>
		[InsertDateTime]
		public DateTime InsertDateTime{
			get{return GetFieldDateValue(1001);}
			set{SetFieldValue(1001,value);}
		}
		[InsertUser]
		public string InsertOwner{
			get{return GetFieldStringValue(1000);}
			set{SetFieldValue(1000,value);}
		}
		[UpdateDateTime]
		public DateTime UpdateDateTime{
			get{return GetFieldDateValue(1003);}
			set{SetFieldValue(1003,value);}
		}
		[UpdateUser]
		public string UpdateOwner{
			get{return GetFieldStringValue(1002);}
			set{SetFieldValue(1002,value);}
		}
	}
	#endregion
}
