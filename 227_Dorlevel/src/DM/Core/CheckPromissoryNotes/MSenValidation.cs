/*
 * Numbers an MSenEkr record on insert. After the base checks run, it reads the logon branch's
 * numbering row through MSenNoDM.
 */
using Dorlevel.DAL.Core.CheckPromissoryNotes;

namespace Dorlevel.DM.Core.CheckPromissoryNotes
{
    public class MSenValidation<gtDAL> : TblCekSenBaseValidation<gtDAL> where gtDAL : Dorlevel.DAL.Core.CheckPromissoryNotes.MSenEkrDAL
    {
        protected override void DoBeforeInsert(gtDAL dalObject)
        {
            base.DoBeforeInsert(dalObject);

            using (MSenNoDM dm = new MSenNoDM())
            {
                MSenNoDAL dalSeq = dm.GetLastItemNoDAL();

                // The record takes the row's current SequenceNo, and CheckPNoteNumberingUtil
                // advances the row, only when Found is true. Update writes the numbering row back
                // in both cases.
                if (dalObject.Found)
                {
                    dalObject.CheckPromissoryNoteNumber = dalSeq.SequenceNo;
                    dalSeq.SequenceNo = CheckPNoteNumberingUtil.GetNextSequenceNo(dalSeq);
                }

                dm.Update(dalSeq);
            }
        }

    }
}
