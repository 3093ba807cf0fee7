/*
 * Adds an activity-code check to the insert, delete and post hooks of the base validation, each
 * time after the base hook has run.
 */
using Dorlevel.Core;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Database.DAL;
using Dorlevel.Resource.Common;

namespace Dorlevel.DM.Core.CRM
{
    public class TBLCRMSkyAktValidator<gtDAL> : DALBaseValidation<gtDAL> where gtDAL : TBLCRMSkyAktEkDAL
    {
        protected override void DoBeforeInsert(gtDAL dalObject)
        {
            base.DoBeforeInsert(dalObject);
            // ActivityCode is trimmed before RCCoreLib.NotAssigned sees it, so surrounding spaces
            // are stripped. The message names the field as Activity Code.
            Assert(RCCoreLib.NotAssigned(dalObject.ActivityCode.Trim()), TextResource.CantBeEmpty("Activity Code"));
        }

        protected override void DoBeforeDelete(gtDAL dalObject)
        {
            base.DoBeforeDelete(dalObject);
            // Runs the same check before deletes as before inserts.
            Assert(RCCoreLib.NotAssigned(dalObject.ActivityCode.Trim()), TextResource.CantBeEmpty("Activity Code"));
        }

        protected override void DoBeforePost(gtDAL dalObject)
        {
            base.DoBeforePost(dalObject);
            // Runs the same check again before posts.
            Assert(RCCoreLib.NotAssigned(dalObject.ActivityCode.Trim()), TextResource.CantBeEmpty("Activity Code"));
        }
    }
}
