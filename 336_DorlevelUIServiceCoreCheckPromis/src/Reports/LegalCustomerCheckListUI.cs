/*
 * A report screen for the legal customer check list, over the POPS and input types shared by the
 * legal list reports. Its twenty-three filter fields come from CustomerCheckFilterUI, and the
 * class adds its own catalog name and caption.
 */
using System;
using Dorlevel.POPS.Core.Common;
using Dorlevel.DAL.Core.CheckPromissoryNotes.Reports;
using Dorlevel.Core;
using Dorlevel.POPS.Core.CheckPromissoryNotes.Reports;
using Dorlevel.Core.UI;
using Dorlevel.POPS.Core.CheckPromissoryNotes;
using Dorlevel.UIService.Core.CheckPromissoryNotes.Common;

namespace Dorlevel.UIService.Core.CheckPromissoryNotes.Reports
{
    public class LegalCustomerCheckListUI : CustomerCheckFilterUI<IFDOfLegalCPNListPOPS, IFDOfLegalCPNList>
    {

        public override String BusinessObjectTypeName
        {
            get
            {
                return Dorlevel.Catalog.Catalogs.IDM.Core.CheckPromissoryNotes.LEGAL_CUST_CHECK_LIST;
            }
        }

        public override LanguageResource Caption
        {
            get
            {
                return new LanguageResource(9, 183);
            }
        }

        /// <summary>
        /// This returns false, reversing the base, so common filtering is unavailable; the next
        /// override does the same for common ordering.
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
