/*
 * Applies field defaults to slip master records during the DAL lifecycle, with each override
 * calling the base first. A new record gets SlipCompleted 'H', a post under the lowest package
 * major type forces BranchId to 0, and every update resets SlipCompletedEnum to No.
 */
using Dorlevel.DAL.Core.CheckPromissoryNotes;
using Dorlevel.Packages.Globals;
using Dorlevel.Packages;
using Dorlevel.Database.DAL;


namespace Dorlevel.DM.Core.CheckPromissoryNotes
{
    /// <summary>
    /// Validator
    /// </summary>
    public class TblBordroMasValidator<gtDAL> : DALBaseValidation<gtDAL> where gtDAL : TblBordroMasDAL
    {
        protected override void DoBeforeInsert(gtDAL dalObject)
        {           
            base.DoBeforeInsert(dalObject);
             
        }
        protected override void DoAfterNewRecord(gtDAL persistObject)
        {
            base.DoAfterNewRecord(persistObject);
            persistObject.SlipCompleted = 'H';
        }
        protected override void DoBeforePost(gtDAL dalObject)
        {
            base.DoBeforePost(dalObject);
            // if lc then 
            if (RCGlobals.Current.CurrentPack.PMajorType == PackageMajorVersionType.pmvtLowest)
                dalObject.BranchId = 0;
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="dalObject"></param>
        protected override void DoBeforeUpdate(gtDAL dalObject)
        {
            base.DoBeforeUpdate(dalObject);
            // Runs on every update, so any SlipCompletedEnum the caller set before an update is
            // overwritten.
            dalObject.SlipCompletedEnum = Dorlevel.DAL.Common.YesNo.No;
        }

    }
}
