/*
 * Sets up a report filter screen on CompanyCheckFilterUI, with IFDOfCompCheckListIssuedSlipPOPS as
 * its POPS type and IFDOfCheckListGeneral as its second type argument. It names
 * COMP_CHECK_LIST_ISSUED_SLIP from the IDM catalog and a ReportMenu caption.
 */
using static Dorlevel.Catalog.Catalogs.IDM.Core.CheckPromissoryNotes;
using Dorlevel.Core;
using Dorlevel.DAL.Core.CheckPromissoryNotes.Reports;
using Dorlevel.POPS.Core.CheckPromissoryNotes.Reports;
using Dorlevel.UIService.Core.CheckPromissoryNotes.Common;

namespace Dorlevel.UIService.Core.CheckPromissoryNotes.Reports
{
    public class CompanyCheckListIssuedSlipUI :
        CompanyCheckFilterUI<IFDOfCompCheckListIssuedSlipPOPS, IFDOfCheckListGeneral>
    {
        #region INECOUI Members

        public override string BusinessObjectTypeName
        {
            get { return COMP_CHECK_LIST_ISSUED_SLIP; }
        }

        #endregion

        public override LanguageResource Caption
        {
            get { return new LanguageResource(LanguageResource.ReportMenu, 175); }
        }
    }
}
