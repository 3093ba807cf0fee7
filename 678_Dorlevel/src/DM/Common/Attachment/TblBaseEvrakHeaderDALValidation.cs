/*
 * Stamps audit fields on evrak header rows as the base validation runs its hooks. Each hook calls
 * the base first, then sets CreatedDate on insert, ModifiedDate on update, and UserId from the
 * current logon on every post.
 */
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Common.Attachment;
using System;

namespace Dorlevel.DM.Common.Attachment
{
    public class TblBaseEvrakHeaderDALValidation<gtEvrakDAL> : Dorlevel.Database.DAL.DALBaseValidation<gtEvrakDAL>
       where gtEvrakDAL : Dorlevel.DAL.Common.Attachment.TblBaseEvrakHeaderDAL
    {
        protected override void DoBeforeInsert(gtEvrakDAL dalObject)
        {
            base.DoBeforeInsert(dalObject);
            // DateTime.Now is local machine time, not UTC.
            dalObject.CreatedDate = System.DateTime.Now;
        }
        protected override void DoBeforeUpdate(gtEvrakDAL dalObject)
        {
            base.DoBeforeUpdate(dalObject);
            dalObject.ModifiedDate = System.DateTime.Now;
        }

        protected override void DoBeforePost(gtEvrakDAL dalObject)
        {
            base.DoBeforePost(dalObject);
            dalObject.UserId = Dorlevel.Database.LogonDetail.currentLogonDetail.UserId;
        }


    }
}
