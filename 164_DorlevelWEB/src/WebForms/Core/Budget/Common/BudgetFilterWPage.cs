/*
 * Generic base for budget filter pages that keeps every behavior of TsFilterWPage under the same
 * three type constraints and changes only the visible custom tab count.
 */
using Dorlevel.DAL.Core.Common;
using Dorlevel.POPS.Core.Common;
using Dorlevel.UIService.Core.Common;

namespace Dorlevel.WEB.WebForms.Core.Budget.Common
{
    public abstract class BudgetFilterWPage<gtTSFilterUI, gtTSFilterPOPS, gtTSFilterInputData> : Core.Common.TsFilterWPage<gtTSFilterUI, gtTSFilterPOPS, gtTSFilterInputData>
                                where gtTSFilterUI : TSFilterUI<gtTSFilterPOPS, gtTSFilterInputData>
                                where gtTSFilterPOPS : TSFilterPOPS<gtTSFilterInputData>
                                where gtTSFilterInputData : TSInputFilterData
    {
        /// <summary>
        /// Always reports one visible custom tab.
        /// </summary>
        protected override int GetVisibleCustomTabsCount()
        {
            return 1;
        }
    }
}
