/*
 * Adds a record check for reporting-group DALs: after the base checks, it passes whether Code is
 * unassigned to Assert with a cannot-be-empty message.
 */
using Dorlevel.Core;
using Dorlevel.DAL.Common;
using Dorlevel.Database.DAL;

namespace Dorlevel.DM.Common
{
    public class ReportingGroupValidator<gtDAL> : DALBaseValidation<gtDAL> where gtDAL : ReportingGroupDAL
    {
        protected override void DoCheckRecord(gtDAL dalObject)
        {
            base.DoCheckRecord(dalObject);
            Assert(RCCoreLib.NotAssigned(dalObject.Code), Dorlevel.Resource.Common.TextResource.CantBeEmpty("Code"));
        }
    }
}
