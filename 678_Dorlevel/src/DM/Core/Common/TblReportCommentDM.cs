/*
 * Binds the report comment manager to comment DALs. One generic level narrows the row type, and
 * two concrete managers fix it to ReportCommentDAL and ReportCommentWithUserDAL.
 */
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.Database.SQLQuery;
using Dorlevel.DM.Common;
using Dorlevel.DAL.Core.Common;
using Dorlevel.DAL.Common;

namespace Dorlevel.DM.Core.Common
{
    public class TblReportCommentDM<gtDAL> : BaseReportCommentDM<gtDAL>
           where gtDAL : Dorlevel.DAL.Core.Common.TblReportCommentDAL
    {
    }

    public class ReportCommentDM : TblReportCommentDM<ReportCommentDAL>
    {
    }

    public class ReportCommentWithUserDM : TblReportCommentDM<ReportCommentWithUserDAL>
    {
    }
}
