/*
 * Declares a chain of report-comment POPS classes. Two generic layers narrow the DAL type
 * parameter without adding members. A concrete class then fixes the DAL type to
 * ReportCommentWithUserDAL and registers two extra user columns.
 */
#nullable disable
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.Common;
using Dorlevel.POPS.Common;

namespace Dorlevel.POPS.Core.Common
{
    public class ReportCommentPOPS<gtDAL> : BaseReportCommentPOPS<gtDAL>
		where gtDAL : TblReportCommentDAL
	{
	}

    public class TSReportCommentPOPS<gtDAL> : Dorlevel.POPS.Core.Common.ReportCommentPOPS<gtDAL> where gtDAL : DAL.Core.Common.ReportCommentDAL
    {
    }

    public class TSReportCommentWithUserPOPS : TSReportCommentPOPS<DAL.Core.Common.ReportCommentWithUserDAL>
    {
        protected override void DoInit()
        {
            base.DoInit();
            // Runs after base.DoInit, so the UserName and NameSurname entries are added on top of
            // whatever the inherited setup registers.
            Add("UserName", new NECOPOPForDAL { LanguageResource = new LanguageResource(580) });
            Add("NameSurname", new NECOPOPForDAL { LanguageResource = new LanguageResource(1538) });
        }
    }
}
