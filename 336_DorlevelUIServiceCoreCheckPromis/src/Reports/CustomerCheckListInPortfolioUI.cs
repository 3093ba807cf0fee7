/*
 * Sets up a report filter screen on CustomerCheckFilterUI, with IFDOfCheckListInPortfolioPOPS and
 * IFDOfDetailCheckList, naming CUST_CHECK_LIST_INPORTFOLIO and a CashBank caption, and adds one
 * direct business query.
 */
using static Dorlevel.Catalog.Catalogs.DM.Common;
using static Dorlevel.Catalog.Catalogs.IDM.Core.CheckPromissoryNotes;
using Dorlevel.Core;
using Dorlevel.DAL.Core.CheckPromissoryNotes.Reports;
using Dorlevel.POPS.Core.CheckPromissoryNotes.Reports;
using Dorlevel.UIService.Core.CheckPromissoryNotes.Common;

namespace Dorlevel.UIService.Core.CheckPromissoryNotes.Reports
{
    public class CustomerCheckListInPortfolioUI :
        CustomerCheckFilterUI<IFDOfCheckListInPortfolioPOPS, IFDOfDetailCheckList>
    {
        #region INECOUI Members

        public override string BusinessObjectTypeName
        {
            get { return CUST_CHECK_LIST_INPORTFOLIO; }
        }

        #endregion

        public override LanguageResource Caption
        {
            get { return new LanguageResource(LanguageResource.CashBank, 163); }
        }

        /// <summary>
        /// Calls PRGOZELPRM_DM rather than this report's own object, with no arguments; the bool
        /// unbox throws if the result is null.
        /// </summary>
        public bool CheckStateHasReturn()
        {
            return (bool)InvokeBll(PRGOZELPRM_DM, "CheckStateHasReturn");
        }
    }
}
