/*
 * Binds the shared check and note entry set to CustomerCheckEDAL. After all inherited
 * initialization has run, it looks up three existing entries (CheckPromissoryNoteNumber,
 * BranchOfCheck and ArrangedAt) and replaces only their language resources.
 */
using Dorlevel.Core.UI;
using Dorlevel.Core;
using Dorlevel.DAL.Core.CheckPromissoryNotes;

namespace Dorlevel.POPS.Core.CheckPromissoryNotes
{
    public class CustomerCheckPOPS : CheckPNotePOPS
    {
        #region CustomerCheckPOPS
        public CustomerCheckPOPS()
            : base(typeof(CustomerCheckEDAL))
        { 
        }
        #endregion

        protected override void DoInit()
        {
            base.DoInit();

            #region CheckPromissoryNoteNumber
            // The as-cast result is dereferenced without a null check, so once base.DoInit returns
            // this key must already hold a NECOPOPForDAL. The same applies to the two lookups
            // below.
            NECOPOPForDAL popCheckPromissoryNoteNumber = this["CheckPromissoryNoteNumber"] as NECOPOPForDAL;
            popCheckPromissoryNoteNumber.LanguageResource = new LanguageResource(9, 200);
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
    }
}
