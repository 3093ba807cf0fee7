/*
 * Binds CustomerPNotesFilterUI to IFDOfPNotesListInPortfolioPOPS and IFDOfDetailPNotesList,
 * supplies a catalog entry and caption, and exposes the shared CheckStateHasReturn query.
 */
using Dorlevel.UIService.Core.CheckPromissoryNotes.Common;
using static Dorlevel.Catalog.Catalogs;
using Dorlevel.Core;
using Dorlevel.POPS.Core.CheckPromissoryNotes.Reports;
using Dorlevel.DAL.Core.CheckPromissoryNotes.Reports;

namespace Dorlevel.UIService.Core.CheckPromissoryNotes.Reports
{
    public class CustomerPNotesListInPortfolioUI : CustomerPNotesFilterUI<IFDOfPNotesListInPortfolioPOPS, IFDOfDetailPNotesList>
    {
        public override string BusinessObjectTypeName
        {
            get
            {
                return Catalog.Catalogs.IDM.Core.CheckPromissoryNotes.CUST_PNOTES_LIST_INPORTFOLIO;
            }
        }

        public override LanguageResource Caption
        {
            get { return new LanguageResource(7, 163); }
        }

        public bool CheckStateHasReturn()
        {
            // Forwards to the PRGOZELPRM_DM business object by method name; the string has to
            // match a method there, and the cast requires a bool back.
            return (bool)InvokeBll(Catalog.Catalogs.DM.Common.PRGOZELPRM_DM, "CheckStateHasReturn");
        }
    }
}
