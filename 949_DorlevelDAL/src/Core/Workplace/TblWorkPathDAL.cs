/*
 * Adds a branch column, field 1010, to the work-path record inherited from TblWorkPathBaseDAL.
 * WorkPathDAL derives from it with its own table attributes and no new members.
 */
using System;
using Dorlevel.Core;
using Dorlevel.Packages;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Common;
using Dorlevel.DAL.Core.Common;


namespace Dorlevel.DAL.Core.Workplace
{
		/// <summary>
		/// Defines TblWorkPathDAL class.
		/// </summary>
		[NECODALClass(PackageType.TEMELSET, 0, "TblWorkPath", "TblWorkPath", new int[]{1010, 0})]
		[Serializable]
		public class TblWorkPathDAL : Dorlevel.DAL.Workplace.TblWorkPathBaseDAL, TSCommonDALFields.IBranchStdColumn
		{
				[TSCommonDALFields.Branch]
			  	public int BranchId
				{
					// 1010 is also the first entry in the number array of this class's
					// NECODALClass attribute.
					get { return GetFieldIntegerValue(1010); }
					set { SetFieldValue (1010, value); }
				} 		
		}
}
namespace Dorlevel.DAL.Core.Workplace
{
	/// <summary>
	///	Defines WorkPathDAL class.
	/// </summary>
	[NECODALClass(PackageType.TEMELSET, 0, "WorkPath", "WorkPath", new int[]{1010, 0})]
	[Serializable]
	public class WorkPathDAL : TblWorkPathDAL
	{
	}
}
