/*
 * Reuses the CheckPNotePOPS entries for CompanyPNoteEDAL and only replaces the language resources
 * of three inherited entries.
 */
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.CheckPromissoryNotes;

namespace Dorlevel.POPS.Core.CheckPromissoryNotes
{
    public class CompanyPNotePOPS : CheckPNotePOPS
    {
        public CompanyPNotePOPS() : base(typeof(CompanyPNoteEDAL))
        {
        }

        protected override void DoInit()
        {
            // This call must come first because the three entries changed below are created by the
            // base. Without them the as casts give null and the assignments throw.
            base.DoInit();
            (this["CheckPromissoryNoteNumber"] as NECOPOPForDAL).LanguageResource = new Dorlevel.Core.LanguageResource(8, 200);
            (this["BranchOfCheck"] as NECOPOPForDAL).LanguageResource = new Dorlevel.Core.LanguageResource(7, 1246);
            (this["ArrangedAt"] as NECOPOPForDAL).LanguageResource = new Dorlevel.Core.LanguageResource(7, 540);
        }
    }
}
