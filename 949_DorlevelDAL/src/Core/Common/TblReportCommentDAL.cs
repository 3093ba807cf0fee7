/*
 * Binds the fields of BaseReportCommentDAL to TBLREPORTCOMMENTS. It adds the branch id required by
 * TSCommonDALFields.IBranchStdColumn.
 */
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Common;
using System;
using Dorlevel.Packages;
namespace Dorlevel.DAL.Core.Common
{
    [Serializable]
    [RCDesc(0, "TblReportCommentDAL")]
    [NECODALClass(PackageType.TEMELSET, 0, "TblReportCommentDAL", "TBLREPORTCOMMENTS", new int[] { 0 })]
    public class TblReportCommentDAL : BaseReportCommentDAL, TSCommonDALFields.IBranchStdColumn
    {
        // The branch id is stored at slot 1010 and tagged with the Branch attribute instead of
        // NECODALProperty.
        [TSCommonDALFields.Branch]
        public int BranchId
        {
            get { return GetFieldIntegerValue(1010); }
            set { SetFieldValue(1010, value); }
        }
    }
}
