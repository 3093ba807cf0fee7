/*
 * Specialises CheckPNoteUI to CompanyPNotePOPS, naming the CompanyPNoteEDM business object and a
 * caption from the PromissoryNotes resource group.
 */
using static Dorlevel.Catalog.Catalogs.DM.Core.CheckPromissoryNotes;
using Dorlevel.Core;
using Dorlevel.POPS.Core.CheckPromissoryNotes;

namespace Dorlevel.UIService.Core.CheckPromissoryNotes
{
    public class CompanyPNoteUI : CheckPNoteUI<CompanyPNotePOPS>
    {
        #region INECOUI Members

        public override string BusinessObjectTypeName
        {
            get { return CompanyPNoteEDM; }
        }

        #endregion

        public override LanguageResource Caption
        {
            get { return new LanguageResource(LanguageResource.PromissoryNotes, 1307); }
        }
    }
}
