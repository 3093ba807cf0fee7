/*
 * Requires a non-blank complaint code on complaint extra records. The validator asserts it in the
 * insert, delete and post hooks after each base hook has run. TBLCRMSkySabitEkDM plugs this
 * validator in and reads an extra record by its SIKAYETKOD column.
 */
using System;
using Dorlevel.Core;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Database.DAL;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Resource.Common;

namespace Dorlevel.DM.Core.CRM
{
    public class TBLCRMSkySabitValidator<gtDAL> :DALBaseValidation<gtDAL>
        where gtDAL: TBLCRMSkySabitEkDAL
    {
        protected override void DoBeforeInsert(gtDAL dalObject)
        {
            base.DoBeforeInsert(dalObject);
            // The code is trimmed first, so a code made only of spaces fails as empty.
            Assert(RCCoreLib.NotAssigned(dalObject.ComplaintCode.Trim()), TextResource.CantBeEmpty("Complaint Code"));
        }

        protected override void DoBeforeDelete(gtDAL dalObject)
        {
            base.DoBeforeDelete(dalObject);
            Assert(RCCoreLib.NotAssigned(dalObject.ComplaintCode.Trim()), TextResource.CantBeEmpty("Complaint Code"));
        }

        protected override void DoBeforePost(gtDAL dalObject)
        {
            base.DoBeforePost(dalObject);
            Assert(RCCoreLib.NotAssigned(dalObject.ComplaintCode.Trim()), TextResource.CantBeEmpty("Complaint Code"));
        }
    }

    public class TBLCRMSkySabitEkDM : WFDM<TBLCRMSkySabitEkDAL>
    {
        protected override DALBaseValidation<TBLCRMSkySabitEkDAL> GetDALValidationInstance()
        {
            return new TBLCRMSkySabitValidator<TBLCRMSkySabitEkDAL>();
        }

        /// <summary>
        /// Returns whatever rows match the complaint code through the query builder, with no
        /// further check.
        /// </summary>
        public TBLCRMSkySabitEkDAL GetComplaintExtra(string complaintCode)
        {
            using (SelectQueryBuilder sqb = GetNewSelectQueryBuilder(true))
            {
                sqb.AddFilter(new SQLCondition("SIKAYETKOD", SQLOperator.Equal, complaintCode));
                return FillBySelectQueryBuilder(sqb);
            }
        }
    }
}
