/*
 * Binds CompanyPNotesFilterUI to the IFDOfCompPNotesListIssuedSlipPOPS and IFDOfPNotesListGeneral
 * types; apart from the catalog entry and caption below, all behaviour is inherited.
 */
using Dorlevel.UIService.Core.CheckPromissoryNotes.Common;
using static Dorlevel.Catalog.Catalogs;
using Dorlevel.Core;
using Dorlevel.POPS.Core.CheckPromissoryNotes.Reports;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.CheckPromissoryNotes.Reports;

namespace Dorlevel.UIService.Core.CheckPromissoryNotes.Reports
{
    public class CompanyPNotesListIssuedSlipUI : CompanyPNotesFilterUI<IFDOfCompPNotesListIssuedSlipPOPS, IFDOfPNotesListGeneral>
    {
        public override string BusinessObjectTypeName
        {
            get
            {
                return Catalog.Catalogs.IDM.Core.CheckPromissoryNotes.COMP_PNOTES_LIST_ISSUED_SLIP;
            }
        }

        public override LanguageResource Caption
        {
            // Same second argument as the two other IssuedSlip report classes, which differ only
            // in the first argument.
            get { return new LanguageResource(8, 175); }
        }
    }
}
