/*
 * A report screen for the legal company promissory note list, using the same POPS and input data
 * types as the other legal list reports. It keeps the twelve filter fields from
 * CompanyPNotesFilterUI and sets its own catalog name and caption.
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
    public class LegalCompanyPNotesListUI : CompanyPNotesFilterUI<IFDOfLegalCPNListPOPS, IFDOfLegalCPNList>
    {

        public override String BusinessObjectTypeName
        {
            get
            {
                return Dorlevel.Catalog.Catalogs.IDM.Core.CheckPromissoryNotes.LEGAL_COMP_PNOTES_LIST;
            }
        }

        public override LanguageResource Caption
        {
            get
            {
                return new LanguageResource(8, 183);
            }
        }

        /// <summary>
        /// This and the next override switch off the common filtering and ordering that
        /// CompanyPNotesFilterUI enables.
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
