/*
 * Ties CustomerCheckFilterUI to IFDOfCustCheckListBouncedPOPS and IFDOfCheckListGeneral; the class
 * only names its catalog entry and caption, leaving the rest to the base class.
 */
using Dorlevel.UIService.Core.CheckPromissoryNotes.Common;
using static Dorlevel.Catalog.Catalogs;
using Dorlevel.Core;
using Dorlevel.POPS.Core.CheckPromissoryNotes.Reports;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.CheckPromissoryNotes.Reports;

namespace Dorlevel.UIService.Core.CheckPromissoryNotes.Reports
{
    public class CustomerCheckListBouncedUI : CustomerCheckFilterUI<IFDOfCustCheckListBouncedPOPS, IFDOfCheckListGeneral>
    {
        public override string BusinessObjectTypeName
        {
            get
            {
                return Catalog.Catalogs.IDM.Core.CheckPromissoryNotes.CUST_CHECK_LIST_BOUNCED;
            }
        }

        public override LanguageResource Caption
        {
            // Shares 177 with CustomerPNotesListProtestedUI, which passes 7 instead of 9 as the
            // first argument.
            get { return new LanguageResource(9, 177); }
        }
    }
}
