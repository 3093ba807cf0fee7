/*
 * Checks report sharing rows before insert, post and delete. Insert and post both call their base
 * first and then a shared check. That check asserts the required fields and overwrites TimeStamp.
 * Delete asserts only SharingId.
 */
using Dorlevel.Database.DAL;
using Dorlevel.Core;
using Dorlevel.Resource.Common;
using System;
using Dorlevel.DAL.Common;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Packages.Globals;
using Dorlevel.DAL.Core.Common;
using Dorlevel.DM.Common;

namespace Dorlevel.DM.Core.Common
{
    public class TblReportSharingTSValidator<gtDAL> : TblReportSharingCommonValidator<gtDAL> where gtDAL : TBLReportSharingTSDAL
    {
        protected void CheckBeforeInsertOrUpdate(gtDAL dalObject)
        {
            Assert(RCCoreLib.NotAssigned(dalObject.ReportId), TextResource.CantBeEmpty("ReportId"));
            Assert(RCCoreLib.NotAssigned(dalObject.BranchId), TextResource.CantBeEmpty("BranchId"));
            Assert(RCCoreLib.NotAssigned(dalObject.UserId), TextResource.CantBeEmpty("UserId"));
            // Trim runs before the check, so a null CanComment or CanDelete throws a
            // NullReferenceException instead of reaching Assert.
            Assert(RCCoreLib.NotAssigned(dalObject.CanComment.Trim()), TextResource.CantBeEmpty("CanComment"));
            Assert(RCCoreLib.NotAssigned(dalObject.CanDelete.Trim()), TextResource.CantBeEmpty("CanDelete"));
            // Every insert and post stamps the current local time, replacing whatever the caller
            // set.
            dalObject.TimeStamp = System.DateTime.Now;
        }

        protected override void DoBeforeDelete(gtDAL dalObject)
        {
            base.DoBeforeDelete(dalObject);
            // Delete needs only SharingId; the other fields are not checked here.
            Assert(!RCCoreLib.NotAssigned(dalObject.SharingId), TextResource.CantBeEmpty("Report Sharing ID"));
           
        }

        protected override void DoBeforeInsert(gtDAL dalObject)
        {
            base.DoBeforeInsert(dalObject);
            CheckBeforeInsertOrUpdate(dalObject);
        }

        protected override void DoBeforePost(gtDAL dalObject)
        {
            base.DoBeforePost(dalObject);
            CheckBeforeInsertOrUpdate(dalObject);
        }
    }
}
