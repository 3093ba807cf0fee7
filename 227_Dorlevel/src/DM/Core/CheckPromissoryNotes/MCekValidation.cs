/*
 * Numbering hook for check inserts. Before a record is inserted, it reads the last check-number
 * counter, gives the record the counter's current SequenceNo, advances the counter and saves it.
 */
using Dorlevel.DAL.Core.CheckPromissoryNotes;
using Dorlevel.Database.DAL;

namespace Dorlevel.DM.Core.CheckPromissoryNotes
{
    /// <summary>
    /// 
    /// </summary>
    /// <typeparam name="gtDAL"></typeparam>
    public class MCekValidation<gtDAL> : TblCekSenBaseValidation<gtDAL> where gtDAL : MCekEkrDAL
    {
        #region TblCekSenBaseValidation<gtDAL> Members

        /// <summary>
        /// 
        /// </summary>
        /// <param name="dalObject"></param>
        protected override void DoBeforeInsert(gtDAL dalObject)
        {
            base.DoBeforeInsert(dalObject);
            using (MCekNoDM noDM = new MCekNoDM())
            {
                MCekNoDAL dalCekNo = noDM.GetLastItemNoDAL();

                // Check
                if (dalObject.Found)
                {
                    // This runs only when Found is true. Otherwise the record keeps its number and
                    // the counter is written back by Update unchanged.
                    dalObject.CheckPromissoryNoteNumber = dalCekNo.SequenceNo;

                    // Set next SequenceNo
                    dalCekNo.SequenceNo = CheckPNoteNumberingUtil.GetNextSequenceNo(dalCekNo);
                }

                // Persist
                noDM.Update(dalCekNo);
            }

        }

        #endregion

    }
}
