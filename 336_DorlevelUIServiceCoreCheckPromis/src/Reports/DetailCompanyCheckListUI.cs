/*
 * Sets up a report filter screen on CompanyCheckFilterUI, with IFDOfCompDetailCheckListPOPS and
 * IFDOfDetailCheckList, naming DETAIL_COMP_CHECK_LIST and a ReportMenu caption, and adds one
 * direct business query.
 */
using static Dorlevel.Catalog.Catalogs.DM.Common;
using static Dorlevel.Catalog.Catalogs.DM.Core.CheckPromissoryNotes;
using static Dorlevel.Catalog.Catalogs.IDM.Core.CheckPromissoryNotes;
using Dorlevel.Core;
using Dorlevel.DAL.Core.CheckPromissoryNotes.Reports;
using Dorlevel.POPS.Core.CheckPromissoryNotes.Reports;
using Dorlevel.UIService.Core.CheckPromissoryNotes.Common;

namespace Dorlevel.UIService.Core.CheckPromissoryNotes.Reports
{
    public class DetailCompanyCheckListUI :
        CompanyCheckFilterUI<IFDOfCompDetailCheckListPOPS, IFDOfDetailCheckList>
    {
        #region INECOUI Members

        public override string BusinessObjectTypeName
        {
            get { return DETAIL_COMP_CHECK_LIST; }
        }

        #endregion

        public override LanguageResource Caption
        {
            get { return new LanguageResource(LanguageResource.ReportMenu, 165); }
        }

        /// <summary>
        /// Calls PRGOZELPRM_DM rather than the DETAIL_COMP_CHECK_LIST object, with no arguments.
        /// The bool unbox throws if the business layer returns null.
        /// </summary>
        public bool CheckStateHasReturn()
        {
            return (bool)InvokeBll(PRGOZELPRM_DM, "CheckStateHasReturn");
        }
    }
}
