/*
 * Builds a three-level report comment UI hierarchy in which each level overrides
 * BusinessObjectTypeName with its own catalog constant; the innermost class fixes the generic
 * arguments and forwards comment lookup, deletion and active report retrieval to the business
 * layer through InvokeBll by method name.
 */
using Dorlevel.POPS.Core.Common;
using Dorlevel.DAL.Core.Common;

namespace Dorlevel.UIService.Core.Common
{
    public class ReportCommentUI<gtPOP,gtDAL> : UIService.Common.BaseReportCommentUI<gtPOP, gtDAL> 
        where gtPOP: ReportCommentPOPS<gtDAL> where gtDAL :TblReportCommentDAL
    {
        public override string BusinessObjectTypeName
        {
            get
            {
                return Dorlevel.Catalog.Catalogs.DM.Core.Common.TBLREPORTCOMMENT_DM;
            }
        }
    }

    /// <summary>
    /// The gtDAL constraint narrows to ReportCommentDAL, which must also satisfy the base class's
    /// TblReportCommentDAL constraint for this declaration to compile.
    /// </summary>
    public class TSReportCommentUI<gtPOP, gtDAL> : ReportCommentUI<gtPOP, gtDAL>
        where gtPOP : TSReportCommentPOPS<gtDAL> where gtDAL:ReportCommentDAL
    {
        public override string BusinessObjectTypeName
        {
            get
            {
                return Dorlevel.Catalog.Catalogs.DM.Core.Common.REPORTCOMMENT_DM;
            }
        }
    }

    public class TSReportCommentWithUserUI : TSReportCommentUI<TSReportCommentWithUserPOPS,ReportCommentWithUserDAL>
    {
        public override string BusinessObjectTypeName
        {
            get
            {
                return Dorlevel.Catalog.Catalogs.DM.Core.Common.REPORTCOMMENTWITHUSER_DM;
            }
        }

        public override ReportCommentWithUserDAL GetReportCommentsByReportId(int ReportId)
        {
            // The direct cast throws InvalidCastException if the business layer returns another
            // type, unlike GetActiveReport below, which yields null through as.
            return (ReportCommentWithUserDAL)InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.Common.REPORTCOMMENTWITHUSER_DM, "GetReportCommentsByReportId", new object[] { ReportId });
        }

        public override void DeleteComment(int commentId)
        {
            InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.Common.REPORTCOMMENTWITHUSER_DM, "DeleteComment", new object[] { commentId });
        }

        public ReportingTSDAL GetActiveReport(int ReportId)
        {
            // Calls the REPORTINGTS_DM object rather than this class's own BusinessObjectTypeName.
            return InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.Common.REPORTINGTS_DM, "GetActiveReport", new object[] { ReportId }) as ReportingTSDAL;
        }
    }
}
