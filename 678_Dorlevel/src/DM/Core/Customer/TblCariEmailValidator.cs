/*
 * Extends the customer e-mail validation so that insert, delete and post also require an assigned,
 * trimmed Email. The base customer code check runs first, so a missing code is reported before a
 * missing address.
 */
using System;
using Dorlevel.Database.DAL;
using Dorlevel.Resource.Common;
using Dorlevel.Core;
using Dorlevel.DAL.Core.Customer;


namespace Dorlevel.DM.Core.Customer
{
    public class TblCariEmailValidator<gtDAL> : BaseCariEmailValidator<gtDAL> where gtDAL : TblCariEmailDAL
    {
        protected override void DoBeforeInsert(gtDAL dalObject)
        {
            base.DoBeforeInsert(dalObject);
            Assert(RCCoreLib.NotAssigned(dalObject.Email.Trim()), TextResource.CantBeEmpty("Email"));
        }

        protected override void DoBeforeDelete(gtDAL dalObject)
        {
            base.DoBeforeDelete(dalObject);
            Assert(RCCoreLib.NotAssigned(dalObject.Email.Trim()), TextResource.CantBeEmpty("Email"));
        }

        protected override void DoBeforePost(gtDAL dalObject)
        {
            base.DoBeforePost(dalObject);
            Assert(RCCoreLib.NotAssigned(dalObject.Email.Trim()), TextResource.CantBeEmpty("Email"));
        }
    }
}
