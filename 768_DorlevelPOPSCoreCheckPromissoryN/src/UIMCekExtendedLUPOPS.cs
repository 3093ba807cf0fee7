/*
 * Binds the extended check and note entry set to UIMCekExtendedDAL, the same DAL type used by
 * UIMCekExtendedPOPS. It only relabels CheckPromissoryNoteNumber, BranchOfCheck and ArrangedAt. It
 * sets no CodeID and adds no action buttons.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.CheckPromissoryNotes;

namespace Dorlevel.POPS.Core.CheckPromissoryNotes
{
    public class UIMCekExtendedLUPOPS : UICekSenExtendedPOPS
    {
        #region UIMCekExtendedLUPOPS
        public UIMCekExtendedLUPOPS()
            : base(typeof(UIMCekExtendedDAL))
        { 
        }
        #endregion

        #region DoInit
        protected override void DoInit()
        {
            base.DoInit();

            #region CheckPromissoryNoteNumber
            NECOPOPForDAL popCheckPromissoryNoteNumber = this["CheckPromissoryNoteNumber"] as NECOPOPForDAL;
            // Pair (9, 632) differs from the (9, 200) that CustomerCheckPOPS uses for this key.
            // BranchOfCheck and ArrangedAt below use the same pairs as there.
            popCheckPromissoryNoteNumber.LanguageResource = new LanguageResource(9, 632);
            #endregion

            #region BranchOfCheck
            NECOPOPForDAL popBranchOfCheck = this["BranchOfCheck"] as NECOPOPForDAL;
            popBranchOfCheck.LanguageResource = new LanguageResource(9, 1244);
            #endregion

            #region ArrangedAt
            NECOPOPForDAL popArrangedAt = this["ArrangedAt"] as NECOPOPForDAL;
            popArrangedAt.LanguageResource = new LanguageResource(9, 539);
            #endregion
        }
        #endregion
    }

}
