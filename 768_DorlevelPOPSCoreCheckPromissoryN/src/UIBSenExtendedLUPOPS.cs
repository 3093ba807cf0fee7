/*
 * Takes the UICekSenExtendedPOPS entries for UIBSenExtendedDAL and relabels three of them.
 * UIBSenExtendedPOPS does the same relabelling for the same DAL type.
 */
using Catalogs = Dorlevel.Catalog.Catalogs;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.CheckPromissoryNotes;

namespace Dorlevel.POPS.Core.CheckPromissoryNotes
{
    public class UIBSenExtendedLUPOPS : UICekSenExtendedPOPS
    {
        public UIBSenExtendedLUPOPS() : base(typeof(UIBSenExtendedDAL))
        {
        }

        protected override void DoInit()
        {
            // Runs first so that the three keyed entries exist before their labels are replaced.
            base.DoInit();
            (this["CheckPromissoryNoteNumber"] as NECOPOPForDAL).LanguageResource = new Dorlevel.Core.LanguageResource(7, 632);
            (this["BranchOfCheck"] as NECOPOPForDAL).LanguageResource = new Dorlevel.Core.LanguageResource(7, 1246);
            (this["ArrangedAt"] as NECOPOPForDAL).LanguageResource = new Dorlevel.Core.LanguageResource(7, 540);
        }
    }
}
