/*
 * Binds the shared check and note entry set to CustomerPNoteEDAL. After inherited initialization,
 * it replaces the language resources of the existing CheckPromissoryNoteNumber, BranchOfCheck and
 * ArrangedAt entries.
 */
using Dorlevel.Core.UI;
using Dorlevel.Core;
using Dorlevel.DAL.Core.CheckPromissoryNotes;

namespace Dorlevel.POPS.Core.CheckPromissoryNotes
{
    public class CustomerPNotePOPS : CheckPNotePOPS
    {
        #region CustomerPNotePOPS
        public CustomerPNotePOPS()
            : base(typeof(CustomerPNoteEDAL))
        {
        }
        #endregion

        protected override void DoInit()
        {
            base.DoInit();

            #region CheckPromissoryNoteNumber
            NECOPOPForDAL popCheckPromissoryNoteNumber = this["CheckPromissoryNoteNumber"] as NECOPOPForDAL;
            // These are the same three keys that CustomerCheckPOPS relabels, but each resource
            // pair here starts with 7 instead of 9. Each key must already exist as a
            // NECOPOPForDAL, or the assignment throws.
            popCheckPromissoryNoteNumber.LanguageResource = new LanguageResource(7, 200);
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
    }
}
