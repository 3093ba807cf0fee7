/*
 * Ties CustomerCheckFilterUI to IFDOfCustCheckListActualDebtorPOPS and the shared
 * IFDOfCheckListGeneral type, contributing just a catalog entry and a caption to the inherited
 * filter screen.
 */
using Dorlevel.UIService.Core.CheckPromissoryNotes.Common;
using static Dorlevel.Catalog.Catalogs;
using Dorlevel.Core;
using Dorlevel.POPS.Core.CheckPromissoryNotes.Reports;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.CheckPromissoryNotes.Reports;

namespace Dorlevel.UIService.Core.CheckPromissoryNotes.Reports
{
    public class CustomerCheckListActualDebtorUI : CustomerCheckFilterUI<IFDOfCustCheckListActualDebtorPOPS, IFDOfCheckListGeneral> 
    {
        public override string BusinessObjectTypeName
        {
            get
            {
                return Catalog.Catalogs.IDM.Core.CheckPromissoryNotes.CUST_CHECK_LIST_ACTUALDEBTOR;
            }
        }

        public override LanguageResource Caption
        {
            // Rebuilt on each access; CustomerPNotesListActualDebtorUI passes the same second
            // argument with a different first one.
            get { return new LanguageResource(9, 167); }
        }
    }
}
