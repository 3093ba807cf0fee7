/*
 * A report screen for the legal company check list, over IFDOfLegalCPNListPOPS and
 * IFDOfLegalCPNList. It inherits the fifteen filter fields drawn from BCekGridUI and sets its own
 * catalog name and caption.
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
    public class LegalCompanyCheckListUI : CompanyCheckFilterUI<IFDOfLegalCPNListPOPS, IFDOfLegalCPNList>
    {

        public override String BusinessObjectTypeName
        {
            get
            {
                return Dorlevel.Catalog.Catalogs.IDM.Core.CheckPromissoryNotes.LEGAL_COMP_CHECK_LIST;
            }
        }

        public override LanguageResource Caption
        {
            get
            {
                return new LanguageResource(10, 183);
            }
        }

        /// <summary>
        /// This overrides the base's true, so the report offers no common filtering, and with the
        /// next override no common ordering either.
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
