/*
 * Adds no members: it reuses the branch-aware content row of TBLReportingContentTSDAL and changes
 * only the class attributes, which name REPORTING instead of TBLREPORTING.
 */
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Common;
using Dorlevel.DAL.Core.Common;

using Dorlevel.Packages;

namespace Dorlevel.DAL.Core.Common
{
    /// <summary>
    /// Root class  : TBLREPORTING
    /// </summary>
    [NECODALClassAttribute(PackageType.TEMELSET, 0, "REPORTING", "REPORTING", new int[] { 0 })]
    [RCDescAttribute(0, "REPORTING")]
    public class ReportingContentTSDAL : TBLReportingContentTSDAL
    {
        public ReportingContentTSDAL()
            : base()
        { }
    }
}
