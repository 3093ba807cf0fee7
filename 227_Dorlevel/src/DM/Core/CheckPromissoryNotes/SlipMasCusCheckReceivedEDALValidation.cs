/*
 * Advances numbers held in a CekSenNoBaseDAL counter and uses them to number received
 * customer-check slips. A new slip shows the counter's ReceivedSlipNo; before insert, the slip
 * takes that number and the counter is advanced and saved.
 */
using Dorlevel.DAL.Core.CheckPromissoryNotes;
using Dorlevel.Database.DAL;
using System;

namespace Dorlevel.DM.Core.CheckPromissoryNotes
{
    /// <summary>
    /// 
    /// </summary>
    public class CheckPNoteNumberingUtil
    {
        public static string GetNextIssuedSlipNo(CekSenNoBaseDAL dal)
        {
            // Skips the first character, parses the next 14 as a number, adds one and pads the
            // result back to 14 digits after SerialNo. With SerialNo "A" and "A00000000000041",
            // the result is "A00000000000042". Shorter or non-numeric values throw, and
            // 99999999999999 grows to 15 digits because PadLeft never truncates.
            return dal.SerialNo + Convert.ToString((Convert.ToInt64(dal.IssuedSlipNo.Substring(1,14)) + 1)).PadLeft(14, '0');        
        }
        public static string GetNextReceivedSlipNo(CekSenNoBaseDAL dal)
        {
            return dal.SerialNo + Convert.ToString((Convert.ToInt64(dal.ReceivedSlipNo.Substring(1,14)) + 1)).PadLeft(14, '0');      
        }
        public static string GetNextSequenceNo(CekSenNoBaseDAL dal)
        {
            return dal.SerialNo + Convert.ToString((Convert.ToInt64(dal.SequenceNo.Substring(1,14)) + 1)).PadLeft(14, '0');
        }
    }

    /// <summary>
    /// 
    /// </summary>
    public class SlipMasCusCheckReceivedEDALValidation : TblBordroMasValidator<BordroMasMCekEDAL>
    {
        /// <summary>
        /// 
        /// </summary>
        /// <param name="dalObject"></param>
        protected override void DoBeforeInsert(BordroMasMCekEDAL dalObject)
        {
            base.DoBeforeInsert(dalObject);
            using (MCekNoDM noDM = new MCekNoDM())
            {
                MCekNoDAL dalCekNo = noDM.GetLastItemNoDAL();
                
                dalObject.SlipNo = dalCekNo.ReceivedSlipNo;
                dalCekNo.ReceivedSlipNo = CheckPNoteNumberingUtil.GetNextReceivedSlipNo(dalCekNo);
                noDM.Update(dalCekNo);
            }

        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="persistObject"></param>
        protected override void DoAfterNewRecord(BordroMasMCekEDAL persistObject)
        {
            base.DoAfterNewRecord(persistObject);

            using (MCekNoDM noDM = new MCekNoDM())
            {
                MCekNoDAL dalCekNo = noDM.GetLastItemNoDAL();
                // Reads the counter without advancing it; the number is only taken for good in
                // DoBeforeInsert.
                persistObject.SlipNo = dalCekNo.ReceivedSlipNo;                
            }
            // When the record has no primary-key columns, its row is replaced with the item array
            // of a freshly prepared MCekDAL.
            if (persistObject.PKeyColumnCount == 0)
            {
                using (MCekDM dm = new MCekDM())
                {
                    MCekDAL  dalMCek =
                        (dm.PrepareDalForInsert(false)) as MCekDAL;

                    // Remove Pkey and Set Item array
                    persistObject.Items.RemovePKeyInformation();
                    persistObject.Items.SetDataRow(dalMCek.GetItemArray());
                }
            }
        }
    }
}
