/*
 * Sets validation hooks for customer transaction DAL objects. New records get default dates, type
 * codes and zero amounts, and each post strips the time from DATE. The insert, update and delete
 * hooks run the base check and then AssertMessage.
 */
using System;
using Dorlevel.Database.DAL;
using Dorlevel.Packages;
using Dorlevel.WCF.DataCenter;
using Dorlevel.Database.RCReader;
using Dorlevel.Database.RCCommand;
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.DAL.Core.Accounting;
using Dorlevel.DAL.Core.Customer;

namespace Dorlevel.DM.Core.Customer
{
    public class CaharCRUDValidator<gtDAL> : DALBaseValidation<gtDAL> where gtDAL : TblCaharDAL
    {
        private void AssertMessage()
        {
            Assert(true, "CRUD operations can't directly be applied to customer transactions.");
        }
        protected override void DoBeforePost(gtDAL dalObject)
        {
            base.DoBeforePost(dalObject);
            // Keeps only the calendar date, so a DATE of 14:35 set by DoAfterNewRecord is stored
            // as 00:00 of that day. The new value has DateTimeKind Unspecified.
            dalObject.DATE = new DateTime(dalObject.DATE.Year, dalObject.DATE.Month, dalObject.DATE.Day);
        }
        protected override void DoBeforeDelete(gtDAL dalObject)
        {
            base.DoBeforeDelete(dalObject);
            AssertMessage();
        }
        protected override void DoBeforeUpdate(gtDAL dalObject)
        {
            base.DoBeforeUpdate(dalObject);
            AssertMessage();
        }
        protected override void DoBeforeInsert(gtDAL dalObject)
        {
            base.DoBeforeInsert(dalObject);
            AssertMessage();
        }
        /// <summary>
        /// Sets defaults for a fresh record; DATE and DUEDATE each read DateTime.Now separately.
        /// </summary>
        protected override void DoAfterNewRecord(gtDAL persistObject)
        {
            base.DoAfterNewRecord(persistObject);
            persistObject.DATE = DateTime.Now;
            persistObject.HKA = 'A';
            persistObject.INTERNALTRANSACTIONTYPE = 'A';
            persistObject.DUEDATE = DateTime.Now;
            persistObject.FXTYPE = 0;
            persistObject.AMOUNT = 0;
            persistObject.CREDIT = 0;
            persistObject.DEBIT = 0;
        }
    }
}
