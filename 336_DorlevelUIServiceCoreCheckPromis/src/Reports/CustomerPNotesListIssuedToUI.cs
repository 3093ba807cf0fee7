/*
 * Binds CustomerPNotesFilterUI to IFDOfCustPNotesListIssuedToPOPS and IFDOfPNotesListGeneral,
 * overriding just the catalog name and caption.
 */
using Dorlevel.UIService.Core.CheckPromissoryNotes.Common;
using static Dorlevel.Catalog.Catalogs;
using Dorlevel.Core;
using Dorlevel.POPS.Core.CheckPromissoryNotes.Reports;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.CheckPromissoryNotes.Reports;

namespace Dorlevel.UIService.Core.CheckPromissoryNotes.Reports
{
    public class CustomerPNotesListIssuedToUI : CustomerPNotesFilterUI<IFDOfCustPNotesListIssuedToPOPS, IFDOfPNotesListGeneral>
    {
        public override string BusinessObjectTypeName
        {
            get
            {
                return Catalog.Catalogs.IDM.Core.CheckPromissoryNotes.CUST_PNOTES_LIST_ISSUEDTO;
            }
        }

        public override LanguageResource Caption
        {
            // Constructed fresh on each read; 169 is shared with both other IssuedTo report
            // classes, which pass 8 and 9 first.
            get { return new LanguageResource(7, 169); }
        }
    }
}
