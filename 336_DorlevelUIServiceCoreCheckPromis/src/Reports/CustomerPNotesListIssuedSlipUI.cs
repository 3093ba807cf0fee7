/*
 * Binds CustomerPNotesFilterUI to IFDOfCustPNotesListIssuedSlipPOPS and IFDOfPNotesListGeneral;
 * only the catalog name and caption differ from the inherited behaviour.
 */
using Dorlevel.UIService.Core.CheckPromissoryNotes.Common;
using static Dorlevel.Catalog.Catalogs;
using Dorlevel.Core;
using Dorlevel.POPS.Core.CheckPromissoryNotes.Reports;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.CheckPromissoryNotes.Reports;

namespace Dorlevel.UIService.Core.CheckPromissoryNotes.Reports
{
    public class CustomerPNotesListIssuedSlipUI : CustomerPNotesFilterUI<IFDOfCustPNotesListIssuedSlipPOPS, IFDOfPNotesListGeneral>
    {
        public override string BusinessObjectTypeName
        {
            get
            {
                return Catalog.Catalogs.IDM.Core.CheckPromissoryNotes.CUST_PNOTES_LIST_ISSUED_SLIP;
            }
        }

        public override LanguageResource Caption
        {
            // Shares 175 with the other two IssuedSlip report classes, which pass 8 and 9 as the
            // first argument.
            get { return new LanguageResource(7, 175); }
        }
    }
}
