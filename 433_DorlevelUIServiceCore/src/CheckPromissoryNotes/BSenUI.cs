/*
 * Binds the shared check and note grid of CekSenBaseUI to UIBSenPOPS, and supplies the grid's
 * business object name and caption.
 */
using Dorlevel.Catalog;
using Dorlevel.Core;
using Dorlevel.POPS.Core.CheckPromissoryNotes;

namespace Dorlevel.UIService.Core.CheckPromissoryNotes
{
    public class BSenUI : CekSenBaseUI<UIBSenPOPS>
    {
        public override string BusinessObjectTypeName
        {
            get { return Catalogs.DM.Core.CheckPromissoryNotes.UIBSENDM; }
        }

        public override LanguageResource Caption
        {
            get
            {
                // The caption is looked up in the OwnPromissoryNotes module's resources by the
                // BSEN entry.
                return new LanguageResource((int)Modules.OwnPromissoryNotes, (int)CheckPromissoryNotesResources.BSEN);
            }
        }
    }
}
