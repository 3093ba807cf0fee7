/*
 * Fixes CustomerCheckFilterUI to IFDOfCheckListReceivedSlipPOPS and IFDOfCheckListGeneral; beyond
 * the catalog name and caption it relies wholly on inherited behaviour.
 */
using Dorlevel.UIService.Core.CheckPromissoryNotes.Common;
using static Dorlevel.Catalog.Catalogs;
using Dorlevel.Core;
using Dorlevel.POPS.Core.CheckPromissoryNotes.Reports;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.CheckPromissoryNotes.Reports;

namespace Dorlevel.UIService.Core.CheckPromissoryNotes.Reports
{
    public class CustomerCheckListReceivedSlipUI : CustomerCheckFilterUI<IFDOfCheckListReceivedSlipPOPS, IFDOfCheckListGeneral>
    {
        public override string BusinessObjectTypeName
        {
            get
            {
                return Catalog.Catalogs.IDM.Core.CheckPromissoryNotes.CUST_CHECK_LIST_RECEIVED_SLIP;
            }
        }

        public override LanguageResource Caption
        {
            // Same second argument, 173, as CustomerPNotesListReceivedSlipUI, which passes 7 where
            // this passes 9.
            get { return new LanguageResource(9, 173); }
        }
    }
}
