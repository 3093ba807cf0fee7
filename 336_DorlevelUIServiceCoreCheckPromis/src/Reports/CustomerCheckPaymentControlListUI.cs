/*
 * Fixes CustomerCheckFilterUI to IFDOfCheckPaymentControlListPOPS and IFDOfDetailCheckList, names
 * its catalog entry and caption, and forwards CheckStateHasReturn to the business layer.
 */
using Dorlevel.UIService.Core.CheckPromissoryNotes.Common;
using static Dorlevel.Catalog.Catalogs;
using Dorlevel.Core;
using Dorlevel.POPS.Core.CheckPromissoryNotes.Reports;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.CheckPromissoryNotes.Reports;

namespace Dorlevel.UIService.Core.CheckPromissoryNotes.Reports
{
    public class CustomerCheckPaymentControlListUI : CustomerCheckFilterUI<IFDOfCheckPaymentControlListPOPS, IFDOfDetailCheckList>
    {
        public override string BusinessObjectTypeName
        {
            get
            {
                return Catalog.Catalogs.IDM.Core.CheckPromissoryNotes.CUST_CHECK_PAYMENT_CONTROL_LIST;
            }
        }

        public override LanguageResource Caption
        {
            get { return new LanguageResource(9, 179); }
        }

        public bool CheckStateHasReturn()
        {
            // Identical to CustomerCheckListAtCollectionUI.CheckStateHasReturn: InvokeBll is given
            // the PRGOZELPRM_DM entry and a method-name string, and the result is unboxed, which
            // throws if it is not a bool.
            return (bool)InvokeBll(Catalog.Catalogs.DM.Common.PRGOZELPRM_DM, "CheckStateHasReturn");
        }
    }
}
