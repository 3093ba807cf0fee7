/*
 * Adds the branch column in slot 1010 to the common report-rights layout, the same way
 * TblRCPMasDAL does for master rows, and implements the branch interface and IDALSystemFields.
 */
using System;

using Dorlevel.Database.DAL;
using Dorlevel.Packages;

using Dorlevel.DAL.Common;

namespace Dorlevel.DAL.Core.Common
{
    [Serializable]
    [NECODALClass(PackageType.TEMELSET, 0, "REPORTRIGHTS", "REPORTRIGHTS", new int[] { 0 })]
    public class ReportRightsTSDAL : ReportRightsCommonDAL, TSCommonDALFields.IBranchStdColumn, IDALSystemFields
    {
        [TSCommonDALFields.Branch]
        public int BranchId
        {
            get { return GetFieldIntegerValue(1010); }
            set { SetFieldValue(1010, value); }
        }
    }
}
