/*
 * Binds the shared check and note grid of CekSenBaseUI to UIMSenPOPS, and supplies the grid's
 * business object name and caption.
 */
using Dorlevel.Catalog;
using Dorlevel.Core;
using Dorlevel.POPS.Core.CheckPromissoryNotes;

namespace Dorlevel.UIService.Core.CheckPromissoryNotes
{
    public class MSenUI : CekSenBaseUI<UIMSenPOPS>
    {
        public override string BusinessObjectTypeName
        {
            get { return Catalogs.DM.Core.CheckPromissoryNotes.UIMSENDM; }
        }

        public override LanguageResource Caption
        {
            get
            {
                // The caption is looked up in the CustomerPromissoryNotes module's resources by
                // the MSEN entry.
                return new LanguageResource((int)Modules.CustomerPromissoryNotes, (int)CheckPromissoryNotesResources.MSEN);
            }
        }
    }
}
