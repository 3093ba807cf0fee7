using Dorlevel.UIService.Core.Common;
using Dorlevel.POPS.Core.Common;
using Dorlevel.DAL.Core.Common;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.WebForms.Core.Common;

namespace Dorlevel.WEB.WebForms.Core.Customer.Common
{
    /// <summary>
    /// Sabit bir tabı ekleyen TsFilterWPage.
    /// </summary>
    /// <typeparam name="gtTSFilterUI">TSFilter ui instance.</typeparam>
    /// <typeparam name="gtTSFilterPOPS">Associated POP</typeparam>
    /// <typeparam name="gtTSFilterInputData">Associated dal</typeparam>
    [BWFModuleAttribute(5)]
    public abstract class CustomerFilterWPage<gtTSFilterUI, gtTSFilterPOPS, gtTSFilterInputData> : TsFilterWPage<gtTSFilterUI, gtTSFilterPOPS, gtTSFilterInputData>
        where gtTSFilterUI: TSFilterUI<gtTSFilterPOPS, gtTSFilterInputData>
        where gtTSFilterPOPS : TSFilterPOPS<gtTSFilterInputData>
        where gtTSFilterInputData : TSInputFilterData
    {
		 /// <summary>
        /// Overriden to provide accurate visible tab count
        /// </summary>
        /// <returns>accurate count of visible tabs</returns>
        protected override int GetVisibleCustomTabsCount()
        {
            // Always 1, the single fixed tab of customer filter pages, in place of whatever count
            // the base would give.
            return 1;
        }
    }
}
