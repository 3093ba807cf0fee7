/*
 * Binds CustomerPNotesFilterUI to IFDOfPNotesListReceivedFromPOPS and IFDOfPNotesListGeneral and
 * overrides only the catalog name and caption used by the inherited screen.
 */
using Dorlevel.UIService.Core.CheckPromissoryNotes.Common;
using static Dorlevel.Catalog.Catalogs;
using Dorlevel.Core;
using Dorlevel.POPS.Core.CheckPromissoryNotes.Reports;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.CheckPromissoryNotes.Reports;

namespace Dorlevel.UIService.Core.CheckPromissoryNotes.Reports
{
    public class CustomerPNotesListReceivedFromUI : CustomerPNotesFilterUI<IFDOfPNotesListReceivedFromPOPS, IFDOfPNotesListGeneral>
    {
        public override string BusinessObjectTypeName
        {
            get
            {
                return Catalog.Catalogs.IDM.Core.CheckPromissoryNotes.CUST_PNOTES_LIST_RECEIVEDFROM;
            }
        }

        public override LanguageResource Caption
        {
            // Mirrors CustomerCheckListReceivedFromUI: the same second argument 171, with a first
            // argument of 7 instead of 9.
            get { return new LanguageResource(7, 171); }
        }
    }
}
