/*
 * Exposes the fields of TblReportCommentDAL under the ReportCommentDAL name. It is bound to
 * REPORTCOMMENTS rather than TBLREPORTCOMMENTS.
 */
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Common;
using System;
using Dorlevel.Packages;

namespace Dorlevel.DAL.Core.Common
{
    [Serializable]
    [NECODALClass(PackageType.TEMELSET, 0, "ReportCommentDAL", "REPORTCOMMENTS", new int[] { 0 })]
    [RCDesc(0, "ReportCommentDAL")]
    public class ReportCommentDAL:TblReportCommentDAL
    {
    }
}
