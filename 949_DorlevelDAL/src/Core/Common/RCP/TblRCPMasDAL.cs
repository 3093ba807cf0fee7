/*
 * Adds a branch column to the base master layout and binds it to TBLRCPMAS; BranchId uses slot
 * 1010, outside the 0 to 101 slots of BaseRCPMasDAL, to satisfy the shared branch-column
 * interface.
 */
using System;

using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.Packages;

using Dorlevel.Core.UI;
using Dorlevel.DAL.Common.RCP;

namespace Dorlevel.DAL.Core.Common.RCP
{
    [Serializable]
    [NECODALClass(PackageType.TEMELSET, 0, "TblRCPMasDAL", "TBLRCPMAS", new int[] { 0 })]
    [RCDesc(0, "TblRCPMasDAL")]
    public class TblRCPMasDAL : BaseRCPMasDAL, TSCommonDALFields.IBranchStdColumn, IDALSystemFields
    {
        [TSCommonDALFields.Branch]
        public int BranchId
        {
            get { return GetFieldIntegerValue(1010); }
            set { SetFieldValue(1010, value); }
        }
    }
}
