/*
 * Binds CustomerPNotesFilterUI to IFDOfPNotesPaymentControlListPOPS and IFDOfDetailPNotesList,
 * gives a catalog entry and a caption, and passes CheckStateHasReturn through to the business
 * layer.
 */
using Dorlevel.UIService.Core.CheckPromissoryNotes.Common;
using static Dorlevel.Catalog.Catalogs;
using Dorlevel.Core;
using Dorlevel.POPS.Core.CheckPromissoryNotes.Reports;
using Dorlevel.DAL.Core.CheckPromissoryNotes.Reports;

namespace Dorlevel.UIService.Core.CheckPromissoryNotes.Reports
{
    public class CustomerPNotesPaymentControlListUI : CustomerPNotesFilterUI<IFDOfPNotesPaymentControlListPOPS, IFDOfDetailPNotesList>
    {
        public override string BusinessObjectTypeName
        {
            get
            {
                return Catalog.Catalogs.IDM.Core.CheckPromissoryNotes.CUST_PNOTES_PAYMENT_CONTROL_LIST;
            }
        }

        public override LanguageResource Caption
        {
            get { return new LanguageResource(7, 179); }
        }

        public bool CheckStateHasReturn()
        {
            // Same body as in the other classes exposing this method; the InvokeBll result is
            // unboxed directly, so anything other than a bool throws.
            return (bool)InvokeBll(Catalog.Catalogs.DM.Common.PRGOZELPRM_DM, "CheckStateHasReturn");
        }
    }
}
