/*
 * Check set over MCekDAL that reuses every field CekSenPOPS defines and relabels three of them
 * with group-9 resources. base.DoInit must run first so that these keys exist. Each entry is cast
 * with as, so an entry that is not a NECOPOPForDAL would give null and throw on assignment.
 */
using Dorlevel.Core.UI;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.CheckPromissoryNotes;

namespace Dorlevel.POPS.Core.CheckPromissoryNotes
{
    public class MCekPOPS : CekSenPOPS
    {
        public MCekPOPS() : base(typeof(MCekDAL)) { }

        protected override void DoInit()
        {
            base.DoInit();

            (this["CheckPromissoryNoteNumber"] as NECOPOPForDAL).LanguageResource = new Dorlevel.Core.LanguageResource(9, 684);
            (this["ArrangedAt"] as NECOPOPForDAL).LanguageResource = new Dorlevel.Core.LanguageResource(9, 539);
            (this["BranchOfCheck"] as NECOPOPForDAL).LanguageResource = new Dorlevel.Core.LanguageResource(9, 1244);
        }
    }
}
