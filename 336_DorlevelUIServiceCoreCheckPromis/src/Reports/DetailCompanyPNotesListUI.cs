/*
 * Binds CompanyPNotesFilterUI to IFDOfCompDetailPNotesListPOPS and IFDOfDetailPNotesList, names
 * its catalog entry and caption, and exposes CheckStateHasReturn as a pass-through to the business
 * layer.
 */
using Dorlevel.UIService.Core.CheckPromissoryNotes.Common;
using static Dorlevel.Catalog.Catalogs;
using Dorlevel.Core;
using Dorlevel.POPS.Core.CheckPromissoryNotes.Reports;
using Dorlevel.DAL.Core.CheckPromissoryNotes.Reports;

namespace Dorlevel.UIService.Core.CheckPromissoryNotes.Reports
{
    public class DetailCompanyPNotesListUI : CompanyPNotesFilterUI<IFDOfCompDetailPNotesListPOPS, IFDOfDetailPNotesList>
    {
        public override string BusinessObjectTypeName
        {
            get
            {
                return Catalog.Catalogs.IDM.Core.CheckPromissoryNotes.DETAIL_COMP_PNOTES_LIST;
            }
        }

        public override LanguageResource Caption
        {
            get { return new LanguageResource(8, 165); }
        }

        public bool CheckStateHasReturn()
        {
            // The query goes to the DM.Common catalog entry, not to this class's own IDM entry;
            // the result has to come back as a bool or the cast throws.
            return (bool)InvokeBll(Catalog.Catalogs.DM.Common.PRGOZELPRM_DM, "CheckStateHasReturn");
        }
    }
}
