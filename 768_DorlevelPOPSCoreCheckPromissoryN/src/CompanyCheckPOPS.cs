/*
 * Reuses the CheckPNotePOPS field set for CompanyCheckEDAL and swaps the language resources of
 * three fields.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.CheckPromissoryNotes;
using Dorlevel.Packages;

namespace Dorlevel.POPS.Core.CheckPromissoryNotes
{
    public class CompanyCheckPOPS : CheckPNotePOPS
    {
        public CompanyCheckPOPS() : base( typeof ( CompanyCheckEDAL ) )
        {
        }

        protected override void DoInit()
        {
            // Runs first so the three entries below exist; each must be a NECOPOPForDAL, or the
            // as-cast gives null and the assignment throws.
            base.DoInit();

            ( this[ "CheckPromissoryNoteNumber" ] as NECOPOPForDAL ).LanguageResource = new LanguageResource( 10 , 200 );
            ( this[ "BranchOfCheck" ] as NECOPOPForDAL ).LanguageResource = new LanguageResource( 9 , 1244 );
            ( this[ "ArrangedAt" ] as NECOPOPForDAL ).LanguageResource = new LanguageResource( 9 , 539 );
        }
    }
}
