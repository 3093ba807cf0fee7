/*
 * Fixes the type arguments of CustomerCheckFilterUI to IFDOfCheckListReceivedFromPOPS and
 * IFDOfCheckListGeneral and overrides the catalog name and caption; nothing else is customised.
 */
using Dorlevel.UIService.Core.CheckPromissoryNotes.Common;
using static Dorlevel.Catalog.Catalogs;
using Dorlevel.Core;
using Dorlevel.POPS.Core.CheckPromissoryNotes.Reports;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.CheckPromissoryNotes.Reports;

namespace Dorlevel.UIService.Core.CheckPromissoryNotes.Reports
{
    public class CustomerCheckListReceivedFromUI : CustomerCheckFilterUI<IFDOfCheckListReceivedFromPOPS, IFDOfCheckListGeneral>
    {
        public override string BusinessObjectTypeName
        {
            get
            {
                // Taken from the IDM catalog tree, unlike the DM entries used by the non-report UI
                // classes.
                return Catalog.Catalogs.IDM.Core.CheckPromissoryNotes.CUST_CHECK_LIST_RECEIVEDFROM;
            }
        }

        public override LanguageResource Caption
        {
            get { return new LanguageResource(9, 171); }
        }
    }
}
