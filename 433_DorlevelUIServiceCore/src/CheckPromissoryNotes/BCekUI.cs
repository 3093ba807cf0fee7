/*
 * Binds the shared check and note grid of CekSenBaseUI to UIBCekPOPS, and supplies the grid's
 * business object name and caption.
 */
using Dorlevel.Catalog;
using Dorlevel.Core;
using Dorlevel.POPS.Core.CheckPromissoryNotes;

namespace Dorlevel.UIService.Core.CheckPromissoryNotes
{
    public class BCekUI : CekSenBaseUI<UIBCekPOPS>
    {
        public override string BusinessObjectTypeName
        {
            get { return Catalogs.DM.Core.CheckPromissoryNotes.UIBCEKDM; }
        }

        public override LanguageResource Caption
        {
            get
            {
                // The caption is looked up in the OwnChecks module's resources by the BCEK entry.
                return new LanguageResource((int)Modules.OwnChecks, (int)CheckPromissoryNotesResources.BCEK);
            }
        }
    }
}
