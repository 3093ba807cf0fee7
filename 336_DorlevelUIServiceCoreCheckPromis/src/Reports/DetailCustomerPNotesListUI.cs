/*
 * The customer counterpart of DetailCompanyPNotesListUI: the same IFDOfDetailPNotesList second
 * type argument and the same CheckStateHasReturn body, with IFDOfCustDetailPNotesListPOPS and its
 * own catalog entry and caption.
 */
using Dorlevel.UIService.Core.CheckPromissoryNotes.Common;
using static Dorlevel.Catalog.Catalogs;
using Dorlevel.Core;
using Dorlevel.POPS.Core.CheckPromissoryNotes.Reports;
using Dorlevel.DAL.Core.CheckPromissoryNotes.Reports;

namespace Dorlevel.UIService.Core.CheckPromissoryNotes.Reports
{
    public class DetailCustomerPNotesListUI : CustomerPNotesFilterUI<IFDOfCustDetailPNotesListPOPS, IFDOfDetailPNotesList>
    {
        public override string BusinessObjectTypeName
        {
            get
            {
                return Catalog.Catalogs.IDM.Core.CheckPromissoryNotes.DETAIL_CUST_PNOTES_LIST;
            }
        }

        public override LanguageResource Caption
        {
            // The second argument 165 matches DetailCompanyPNotesListUI; only the first argument
            // differs.
            get { return new LanguageResource(7, 165); }
        }

        public bool CheckStateHasReturn()
        {
            return (bool)InvokeBll(Catalog.Catalogs.DM.Common.PRGOZELPRM_DM, "CheckStateHasReturn");
        }
    }
}
