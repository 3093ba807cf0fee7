/*
 * Adds the shared branch column to the work-transaction record: TBLNWPTraDAL implements
 * IBranchStdColumn and keeps BranchId under column id 1010. NWPTraDAL adds no members, only a
 * second class registration named NWPTra.
 */
using System;

using Dorlevel.Packages;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Common;
using Dorlevel.DAL.Core.Common;

namespace Dorlevel.DAL.Core.Workplace
{
    [NECODALClass(PackageType.TEMELSET, 0, "TBLNWPTra", "TBLNWPTra", 0)]
    [Serializable()]
    public class TBLNWPTraDAL : DAL.Workplace.TBLNWPTraBaseDAL, 
        TSCommonDALFields.IBranchStdColumn
    {
        /// <summary>
        /// The attribute id and the id passed to the field accessors must both be BRANCH_COL_ID, or
        /// the property would map to a different column.
        /// </summary>
        [TSCommonDALFields.Branch()]
        public int BranchId
        {
            get
            {
                return GetFieldIntegerValue(TSCommonDALFields.BRANCH_COL_ID);
            }
            set
            {
                SetFieldValue(TSCommonDALFields.BRANCH_COL_ID, value);
            }
        }
    }

    [NECODALClass(PackageType.TEMELSET, 0, "NWPTra", "NWPTra", 0)]
    [Serializable()]
    public class NWPTraDAL : TBLNWPTraDAL
    { }
}
