/*
 * Validation for customer e-mail rows that rejects an insert, delete or post when the trimmed
 * CustomerCode is unassigned. Each hook runs the base validation first, and subclasses such as
 * TblCariEmailValidator add their own checks after calling these.
 */
using System;
using Dorlevel.Database.DAL;
using Dorlevel.Resource.Common;
using Dorlevel.Core;
using Dorlevel.DAL.Core.Customer;

namespace Dorlevel.DM.Core.Customer
{
    public class BaseCariEmailValidator<gtDAL> : DALBaseValidation<gtDAL> where gtDAL : TblCariEmailDAL
    {
        protected override void DoBeforeInsert(gtDAL dalObject)
        {
            base.DoBeforeInsert(dalObject);
            Assert(RCCoreLib.NotAssigned(dalObject.CustomerCode.Trim()), TextResource.CantBeEmpty("Customer Code"));
        }

        protected override void DoBeforeDelete(gtDAL dalObject)
        {
            base.DoBeforeDelete(dalObject);
            Assert(RCCoreLib.NotAssigned(dalObject.CustomerCode.Trim()), TextResource.CantBeEmpty("Customer Code"));
        }

        protected override void DoBeforePost(gtDAL dalObject)
        {
            base.DoBeforePost(dalObject);
            Assert(RCCoreLib.NotAssigned(dalObject.CustomerCode.Trim()), TextResource.CantBeEmpty("Customer Code"));
        }
    }
}
