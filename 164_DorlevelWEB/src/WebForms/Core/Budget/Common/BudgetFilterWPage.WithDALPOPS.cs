/*
 * Two abstract budget page bases derive from the shared TS filter and report pages and change only
 * the visible custom tab count, which is 1 for both. Tab captions, language resources, package
 * type and the report flow are inherited unchanged from TsFilterWPage and TsReportWPage.
 */
using System;
using Dorlevel.POPS.Common;
using Dorlevel.POPS.Core.Common;
using Dorlevel.POPS.Core.Stok;
using Dorlevel.Core.UI;

using Dorlevel.DAL.Core.Common;
using Dorlevel.WEB.WebForms.Common;
using Dorlevel.UIService.Core.Common;
using Dorlevel.WEB.WebForms.Core.Common;

using Dorlevel.Packages;
using Dorlevel.Database.DAL;

namespace Dorlevel.WEB.WebForms.Core.Budget.Common
{
    public abstract class BudgetFilterWPage<gtTSFilterUI, gtTSFilterPOPS, gtTSFilterInputData, gtDALPOPS> : Core.Common.TsFilterWPage<gtTSFilterUI, gtTSFilterPOPS, gtTSFilterInputData, gtDALPOPS> where gtTSFilterUI : UIService.Core.Common.TSFilterUI<gtTSFilterPOPS, gtTSFilterInputData> where gtTSFilterPOPS : TSFilterPOPS<gtTSFilterInputData> where gtTSFilterInputData : TSInputFilterData where gtDALPOPS : NECOPOPS
    {
        #region Constructors

        protected BudgetFilterWPage()
            : base()
        { }

        #endregion

        /// <summary>
        /// Only one custom tab is shown, although the base class translates captions for tabs 0 and
        /// 1.
        /// </summary>
        protected override Int32 GetVisibleCustomTabsCount()
        {
            return 1;
        }

    }

    public abstract class BudgetReportWPage<gtTSFilterUI, gtTSFilterPOPS, gtTSFilterInputData, gtDALPOPS> : Core.Common.TsReportWPage<gtTSFilterUI, gtTSFilterPOPS, gtTSFilterInputData, gtDALPOPS> where gtTSFilterUI : UIService.Core.Common.TSFilterUI<gtTSFilterPOPS, gtTSFilterInputData> where gtTSFilterPOPS : TSFilterPOPS<gtTSFilterInputData> where gtTSFilterInputData : TSInputFilterData where gtDALPOPS : NECOPOPS
    {
        #region Constructors

        protected BudgetReportWPage()
            : base()
        { }

        #endregion

        /// <summary>
        /// The report page keeps the same single custom tab as the filter page.
        /// </summary>
        protected override Int32 GetVisibleCustomTabsCount()
        {
            return 1;
        }
    }
}
