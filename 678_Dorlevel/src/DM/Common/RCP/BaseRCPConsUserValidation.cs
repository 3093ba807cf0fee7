/*
 * Checks that a consumer-user record carries MasId and UserId before it is inserted, hooked into
 * the insert step of DAL validation.
 */
using Dorlevel.DAL.Common.RCP;
using Dorlevel.Database.DAL;
using Dorlevel.Core;
using Dorlevel.Resource.Common;

namespace Dorlevel.DM.Common.RCP
{
    public class BaseRCPConsUserValidation<gtDAL> : DALBaseValidation<gtDAL> where gtDAL : BaseRCPConsUserTraDAL
    {
        protected override void DoAfterNewRecord(gtDAL persistObject)
        {
            base.DoAfterNewRecord(persistObject);
        }

        /// <summary>
        /// Each Assert pairs an RCCoreLib.NotAssigned test with a CantBeEmpty message naming the
        /// field. The method is virtual so derived validators can add their own checks.
        /// </summary>
        protected virtual void CheckBeforeInsertOrUpdate(gtDAL dalObject)
        {
            this.Assert(RCCoreLib.NotAssigned(dalObject.MasId) , TextResource.CantBeEmpty("MasId"));
            this.Assert(RCCoreLib.NotAssigned(dalObject.UserId) , TextResource.CantBeEmpty("UserId"));
        }

        protected override void DoBeforeInsert(gtDAL dalObject)
        {
            base.DoBeforeInsert(dalObject);

            // Runs after the base insert hook, so the base checks come first.
            CheckBeforeInsertOrUpdate(dalObject);
        }
    }
}
