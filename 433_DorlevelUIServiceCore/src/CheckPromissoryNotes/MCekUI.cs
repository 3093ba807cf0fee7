/*
 * Binds the shared check and note grid of CekSenBaseUI to UIMCekPOPS, and supplies the grid's
 * business object name and caption.
 */
using Dorlevel.Catalog;
using Dorlevel.Core;
using Dorlevel.POPS.Core.CheckPromissoryNotes;

namespace Dorlevel.UIService.Core.CheckPromissoryNotes
{
    public class MCekUI : CekSenBaseUI<UIMCekPOPS>
    {
        public override string BusinessObjectTypeName
        {
            get { return Catalogs.DM.Core.CheckPromissoryNotes.UIMCEKDM; }
        }

        public override LanguageResource Caption
        {
            get
            {
                // The caption is looked up in the CustomerChecks module's resources by the MCEK
                // entry.
                return new LanguageResource((int)Modules.CustomerChecks, (int)CheckPromissoryNotesResources.MCEK);
            }
        }
    }
}
