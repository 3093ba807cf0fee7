/*
 * Binds CustomerPNotesFilterUI to IFDOfPNotesListReceivedSlipPOPS and IFDOfPNotesListGeneral; the
 * catalog name and caption are the only members it defines.
 */
using Dorlevel.UIService.Core.CheckPromissoryNotes.Common;
using static Dorlevel.Catalog.Catalogs;
using Dorlevel.Core;
using Dorlevel.POPS.Core.CheckPromissoryNotes.Reports;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.CheckPromissoryNotes.Reports;

namespace Dorlevel.UIService.Core.CheckPromissoryNotes.Reports
{
    public class CustomerPNotesListReceivedSlipUI : CustomerPNotesFilterUI<IFDOfPNotesListReceivedSlipPOPS, IFDOfPNotesListGeneral>
    {
        public override string BusinessObjectTypeName
        {
            get
            {
                // One of the IDM report entries; the same pattern is used for every report class
                // in this folder.
                return Catalog.Catalogs.IDM.Core.CheckPromissoryNotes.CUST_PNOTES_LIST_RECEIVED_SLIP;
            }
        }

        public override LanguageResource Caption
        {
            get { return new LanguageResource(7, 173); }
        }
    }
}
