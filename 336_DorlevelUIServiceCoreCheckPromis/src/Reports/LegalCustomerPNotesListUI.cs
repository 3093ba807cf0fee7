/*
 * A report screen for the legal customer promissory note list, sharing its POPS and input types
 * with the other three legal list reports. The twenty-one filter fields come from
 * CustomerPNotesFilterUI, while this class supplies the catalog name and caption.
 */
using System;
using Dorlevel.POPS.Core.Common;
using Dorlevel.DAL.Core.CheckPromissoryNotes.Reports;
using Dorlevel.Core;
using Dorlevel.POPS.Core.CheckPromissoryNotes.Reports;
using Dorlevel.Core.UI;
using Dorlevel.UIService.Core.CheckPromissoryNotes.Common;

namespace Dorlevel.UIService.Core.CheckPromissoryNotes.Reports
{
    public class LegalCustomerPNotesListUI : CustomerPNotesFilterUI<IFDOfLegalCPNListPOPS, IFDOfLegalCPNList>
    {

        public override String BusinessObjectTypeName
        {
            get
            {
                return Dorlevel.Catalog.Catalogs.IDM.Core.CheckPromissoryNotes.LEGAL_CUST_PNOTES_LIST;
            }
        }

        public override LanguageResource Caption
        {
            get
            {
                return new LanguageResource(7, 183);
            }
        }
        /// <summary>
        /// This disables the common filtering that CustomerPNotesFilterUI enables, and the next
        /// override disables common ordering.
        /// </summary>
        protected override bool DoGetAllowCommonFilter()
        {
            return false;
        }

        protected override bool DoGetAllowCommonOrder()
        {
            return false;
        }
    }
}
