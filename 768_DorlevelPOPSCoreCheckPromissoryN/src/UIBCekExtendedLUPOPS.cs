/*
 * Relabels three fields inherited from UICekSenExtendedPOPS for UIBCekExtendedDAL, with the same
 * labels UIBCekExtendedPOPS sets but without its code IDs or buttons.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.CheckPromissoryNotes;

namespace Dorlevel.POPS.Core.CheckPromissoryNotes
{
    public class UIBCekExtendedLUPOPS : UICekSenExtendedPOPS
    {
        
        public UIBCekExtendedLUPOPS() : base( typeof ( UIBCekExtendedDAL ) ) { }

        protected override void DoInit()
        {
            // Must run before the lookups below, which expect those three entries to exist.
            base.DoInit();
            ( this [ "CheckPromissoryNoteNumber" ] as NECOPOPForDAL ).LanguageResource = new LanguageResource( 9 , 632 );
            ( this[ "BranchOfCheck" ] as NECOPOPForDAL ).LanguageResource = new LanguageResource( 9 , 1244 );
            ( this[ "ArrangedAt" ] as NECOPOPForDAL ).LanguageResource = new LanguageResource( 9 , 539 );
        }
    }
}
