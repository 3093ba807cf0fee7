/*
 * Sets up a report filter screen on CompanyCheckFilterUI, with IFDOfCompCheckListIssuedToPOPS as
 * its POPS type and IFDOfCheckListGeneral as its second type argument. It names
 * COMP_CHECK_LIST_ISSUEDTO from the IDM catalog and a ReportMenu caption.
 */
using static Dorlevel.Catalog.Catalogs.IDM.Core.CheckPromissoryNotes;
using Dorlevel.Core;
using Dorlevel.DAL.Core.CheckPromissoryNotes.Reports;
using Dorlevel.POPS.Core.CheckPromissoryNotes.Reports;
using Dorlevel.UIService.Core.CheckPromissoryNotes.Common;

namespace Dorlevel.UIService.Core.CheckPromissoryNotes.Reports
{
    public class CompanyCheckListIssuedToUI :
        CompanyCheckFilterUI<IFDOfCompCheckListIssuedToPOPS, IFDOfCheckListGeneral>
    {
        #region INECOUI Members

        public override string BusinessObjectTypeName
        {
            get { return COMP_CHECK_LIST_ISSUEDTO; }
        }

        #endregion

        public override LanguageResource Caption
        {
            get { return new LanguageResource(LanguageResource.ReportMenu, 169); }
        }
    }
}
