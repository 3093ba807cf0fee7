/*
 * Normalizes check and note records before they are posted and seeds dates on new ones. Before
 * posting, it sets UpdateCode to 'X' and cuts the time part off each set date. On the lowest
 * package major type it also clears the branch. A new record gets midnight of today as its
 * received and issued date.
 */
using System;

using Dorlevel.DAL.Core.CheckPromissoryNotes;
using Dorlevel.Database.DAL;

namespace Dorlevel.DM.Core.CheckPromissoryNotes
{
    public class TblCekSenBaseValidation<gtDAL> : DALBaseValidation<gtDAL> where gtDAL : TblCekSenBaseDAL
    {
        protected override void DoBeforePost(gtDAL dalObject)
        {
            base.DoBeforePost(dalObject);

            dalObject.UpdateCode = 'X';

            // DateTime.MinValue counts as unset and is left alone. Any other value keeps year,
            // month and day, so an afternoon time becomes midnight of the same day.
            if (dalObject.DueDate > DateTime.MinValue)
                dalObject.DueDate = new DateTime(dalObject.DueDate.Year, dalObject.DueDate.Month, dalObject.DueDate.Day);

            if (dalObject.ReceivedDate > DateTime.MinValue)
                dalObject.ReceivedDate = new DateTime(dalObject.ReceivedDate.Year, dalObject.ReceivedDate.Month, dalObject.ReceivedDate.Day);

            if (dalObject.IssuedDate > DateTime.MinValue)
                dalObject.IssuedDate = new DateTime(dalObject.IssuedDate.Year, dalObject.IssuedDate.Month, dalObject.IssuedDate.Day);

            if (dalObject.PaymentDate > DateTime.MinValue)
                dalObject.PaymentDate = new DateTime(dalObject.PaymentDate.Year, dalObject.PaymentDate.Month, dalObject.PaymentDate.Day);

            // On pmvtLowest packages BranchId is forced to 0 on every post, whatever was entered.
            if (Dorlevel.Packages.Globals.RCGlobals.Current.CurrentPack.PMajorType == Packages.PackageMajorVersionType.pmvtLowest)
                dalObject.BranchId = 0;
        }

        protected override void DoAfterNewRecord(gtDAL persistObject)
        {
            base.DoAfterNewRecord(persistObject);

            // Only the date is kept, matching the truncation DoBeforePost applies.
            persistObject.ReceivedDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
            persistObject.IssuedDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
        }
    }
}
