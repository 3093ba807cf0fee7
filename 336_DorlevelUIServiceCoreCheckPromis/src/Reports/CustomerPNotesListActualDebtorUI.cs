/*
 * Binds CustomerPNotesFilterUI to IFDOfCustPNotesListActualDebtorPOPS and IFDOfPNotesListGeneral,
 * contributing a catalog entry and a caption while inheriting the rest.
 */
using Dorlevel.UIService.Core.CheckPromissoryNotes.Common;
using static Dorlevel.Catalog.Catalogs;
using Dorlevel.Core;
using Dorlevel.POPS.Core.CheckPromissoryNotes.Reports;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.CheckPromissoryNotes.Reports;

namespace Dorlevel.UIService.Core.CheckPromissoryNotes.Reports
{
    public class CustomerPNotesListActualDebtorUI : CustomerPNotesFilterUI<IFDOfCustPNotesListActualDebtorPOPS, IFDOfPNotesListGeneral>
    {
        public override string BusinessObjectTypeName
        {
            get
            {
                return Catalog.Catalogs.IDM.Core.CheckPromissoryNotes.CUST_PNOTES_LIST_ACTUALDEBTOR;
            }
        }

        public override LanguageResource Caption
        {
            // Paired by second argument with CustomerCheckListActualDebtorUI, which uses 9 as the
            // first argument rather than 7.
            get { return new LanguageResource(7, 167); }
        }
    }
}
