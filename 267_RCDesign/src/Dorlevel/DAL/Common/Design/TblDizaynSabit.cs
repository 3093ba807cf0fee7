/*
 * Maps the TBLDIZAYNSABIT table, keyed by DesignNumber in slot 1020, which is also the last number
 * in the class attribute. DesignType holds the stored integer, and DocumentType presents that same
 * integer as a DocumentType by converting through DBDocumentType. DizaynSabitBaseDAL at the end
 * adds no members and only maps the same layout under the DIZAYNSABIT name.
 */
using System;
using Dorlevel.Database.DAL;
using Dorlevel.Core;
using Dorlevel.Packages;
namespace Dorlevel.DAL.Common.Design{
	#region TblDizaynSabit
	[Serializable]
	[NECODALClass(PackageType.TEMELSET,0,"TBLDIZAYNSABIT","TBLDIZAYNSABIT",1020)]
	[RCDesc(0, "TBLDIZAYNSABIT")]
	public class TblDizaynSabitBaseDAL : NECODALRoot
	{
		[CommonDALFields.RecId("DIZAYNNO")]
		public int DesignNumber{
			get{return GetFieldIntegerValue(1020);}
			set{SetFieldValue(1020,value);}
		}
		[NECODALProperty(2,"DIZAYNTIPI")]
		public int DesignType{
			get{return GetFieldIntegerValue(2);}
			set{SetFieldValue(2,value);}
		}
		/// <summary>
		/// This property has no slot of its own. The getter wraps the stored DIZAYNTIPI integer in
		/// DBDocumentType and returns its enum, and the setter wraps the enum and writes
		/// ObjectValue back into DesignType, so changing either property changes the other.
		/// </summary>
		[EnumColExpression(7,"DocumentType","DIZAYNTIPI",typeof(DBDocumentType))]
		public DocumentType DocumentType
		{
			get
			{
				return new DBDocumentType(DesignType).EnumValue;
			}
			set
			{
				DesignType = new DBDocumentType(value).ObjectValue;
			}
		}
		[NECODALProperty(3,"DZNADI")]
		public string DesignName{
			get{return GetFieldStringValue(3);}
			set{SetFieldValue(3,value);}
		}
		[NECODALProperty(4,"DZNACIK")]
		public string DesignDescription{
			get{return GetFieldStringValue(4);}
			set{SetFieldValue(4,value);}
		}
		[NECODALProperty(5,"MODULEPOSTA")]
		public byte InternalModuleOrEmail{
			get{return GetFieldByteValue(5);}
			set{SetFieldValue(5,value);}
		}
	}
	#endregion
	#region DizaynSabit
	[Serializable]
	[NECODALClass(PackageType.TEMELSET,0,"DIZAYNSABIT","DIZAYNSABIT",1020)]
	[RCDesc(0, "DIZAYNSABIT")]
	public class DizaynSabitBaseDAL:TblDizaynSabitBaseDAL
	{
	}
	#endregion
}
