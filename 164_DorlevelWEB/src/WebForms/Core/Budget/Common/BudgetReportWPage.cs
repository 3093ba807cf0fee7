/*
 * Generic base for budget report pages that takes all behavior from TsReportWPage under the same
 * constraints on the filter UI, POPS and input data types, and changes only the visible custom tab
 * count.
 */
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.Database.SQLQuery;
using Dorlevel.DAL.Core.Common;

using Dorlevel.POPS.Core.Common;

using Dorlevel.UIService.Core.Common;

using Dorlevel.WEB.UI;

using Infragistics.WebUI.UltraWebGrid;
using Dorlevel.DAL.Core;

namespace Dorlevel.WEB.WebForms.Core.Budget.Common
{
    public abstract class BudgetReportWPage<gtTSFilterUI, gtTSFilterPOPS, gtTSFilterInputData> : Core.Common.TsReportWPage<gtTSFilterUI, gtTSFilterPOPS, gtTSFilterInputData>
                                where gtTSFilterUI : TSFilterUI<gtTSFilterPOPS, gtTSFilterInputData>
                                where gtTSFilterPOPS : TSFilterPOPS<gtTSFilterInputData>
                                where gtTSFilterInputData : TSInputFilterData
    {
        /// <summary>
        /// Fixed at one custom tab, whatever the report type.
        /// </summary>
        protected override int GetVisibleCustomTabsCount()
        {
            return 1;
        }
    }
}
