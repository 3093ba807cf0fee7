/*
 * Binds CustomerPNotesFilterUI to IFDOfCustPNotesListProtestedPOPS and IFDOfPNotesListGeneral; the
 * class adds nothing beyond a catalog entry and a caption.
 */
using Dorlevel.UIService.Core.CheckPromissoryNotes.Common;
using static Dorlevel.Catalog.Catalogs;
using Dorlevel.Core;
using Dorlevel.POPS.Core.CheckPromissoryNotes.Reports;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.CheckPromissoryNotes.Reports;

namespace Dorlevel.UIService.Core.CheckPromissoryNotes.Reports
{
    public class CustomerPNotesListProtestedUI : CustomerPNotesFilterUI<IFDOfCustPNotesListProtestedPOPS, IFDOfPNotesListGeneral>
    {
        public override string BusinessObjectTypeName
        {
            get
            {
                return Catalog.Catalogs.IDM.Core.CheckPromissoryNotes.CUST_PNOTES_LIST_PROTESTED;
            }
        }

        public override LanguageResource Caption
        {
            // The second argument matches CustomerCheckListBouncedUI, which passes 9 rather than 7
            // as the first argument.
            get { return new LanguageResource(7, 177); }
        }
    }
}
