/*
 * Binds the extended entry set to UIMSenExtendedDAL, the same DAL type used by UIMSenExtendedPOPS.
 * It only relabels CheckPromissoryNoteNumber, BranchOfCheck and ArrangedAt, and it sets no CodeID
 * and adds no buttons.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.CheckPromissoryNotes;

namespace Dorlevel.POPS.Core.CheckPromissoryNotes
{
    public class UIMSenExtendedLUPOPS : UICekSenExtendedPOPS
    {
        #region UIMSenExtendedLUPOPS
        public UIMSenExtendedLUPOPS()
            : base(typeof(UIMSenExtendedDAL))
        { 
        }
        #endregion

        #region DoInit
        protected override void DoInit()
        {
            base.DoInit();

            #region CheckPromissoryNoteNumber
            NECOPOPForDAL popCheckPromissoryNoteNumber = this["CheckPromissoryNoteNumber"] as NECOPOPForDAL;
            // The pairs here match those of UIMCekExtendedLUPOPS for the note number, except for
            // the leading 7. BranchOfCheck and ArrangedAt use the same pairs as CustomerPNotePOPS.
            popCheckPromissoryNoteNumber.LanguageResource = new LanguageResource(7, 632);
            #endregion

            #region BranchOfCheck
            NECOPOPForDAL popBranchOfCheck = this["BranchOfCheck"] as NECOPOPForDAL;
            popBranchOfCheck.LanguageResource = new LanguageResource(7, 1246);
            #endregion

            #region ArrangedAt
            NECOPOPForDAL popArrangedAt = this["ArrangedAt"] as NECOPOPForDAL;
            popArrangedAt.LanguageResource = new LanguageResource(7, 540);
            #endregion
        }
        #endregion
    }

}
