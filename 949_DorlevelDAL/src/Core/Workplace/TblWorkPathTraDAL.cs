/*
 * Adds a branch column to the TblWorkPathTra entity, and WorkPathTraDAL reuses all of its fields
 * under the WorkPathTra name.
 */
using System;
using Dorlevel.Packages;
using Dorlevel.DAL.Core.Common;
using static Dorlevel.DAL.Core.Common.TSCommonDALFields;
using Dorlevel.DAL.Workplace;
using Dorlevel.Database.DAL;
using static Dorlevel.Database.DAL.DALIUStdColumn;

namespace Dorlevel.DAL.Core.Workplace
{
    [Serializable()]
    [NECODALClass(PackageType.TEMELSET, 0, "TblWorkPathTra", "TblWorkPathTra", new Int32[] { 1010, 0, 2})]
    public class TblWorkPathTraDAL : TblWorkPathTraBaseDAL, IBranchStdColumn, IDALSystemFields

    {
         // BranchId is stored at field index 1010, the first entry of the index array in both
         // NECODALClass attributes, and the Branch attribute tags it as the branch column.
         [Branch]
        public Int32 BranchId
        {
            get { return GetFieldIntegerValue(1010); }
            set
            {
                this.SetFieldValue(1010, value);

            }

        }
    }
    [Serializable()]
    [NECODALClass(PackageType.TEMELSET, 0, "WorkPathTra", "WorkPathTra", new Int32[] { 1010, 0, 2 })]
    public class WorkPathTraDAL : TblWorkPathTraDAL

    {
       
    }
}
