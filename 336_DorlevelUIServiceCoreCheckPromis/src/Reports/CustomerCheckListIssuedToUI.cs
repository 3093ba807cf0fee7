/*
 * Specialises CustomerCheckFilterUI for IFDOfCustCheckListIssuedToPOPS with IFDOfCheckListGeneral
 * as the second type argument; only the catalog name and caption are overridden here.
 */
using static Dorlevel.Catalog.Catalogs;
using Dorlevel.Core;
using Dorlevel.POPS.Core.CheckPromissoryNotes.Reports;
using Dorlevel.Core.UI;
using Dorlevel.UIService.Core.CheckPromissoryNotes.Common;
using Dorlevel.DAL.Core.CheckPromissoryNotes.Reports;

namespace Dorlevel.UIService.Core.CheckPromissoryNotes.Reports
{
    public class CustomerCheckListIssuedToUI : CustomerCheckFilterUI<IFDOfCustCheckListIssuedToPOPS, IFDOfCheckListGeneral>
    {
        public override string BusinessObjectTypeName
        {
            get
            {
                return Catalog.Catalogs.IDM.Core.CheckPromissoryNotes.CUST_CHECK_LIST_ISSUEDTO;
            }
        }

        public override LanguageResource Caption
        {
            // The second argument 169 recurs in CompanyPNotesListIssuedToUI and
            // CustomerPNotesListIssuedToUI, with other first arguments.
            get { return new LanguageResource(9, 169); }
        }
    }
}
