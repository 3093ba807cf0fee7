/*
 * Base for accounting filter pages built on the TS filter page. It carries the BWFModule(12)
 * attribute and overrides the number of visible custom tabs to a fixed value.
 */
using Dorlevel.DAL.Core.Common;
using Dorlevel.POPS.Core.Common;
using Dorlevel.UIService.Core.Common;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UserControls.Common;
using Dorlevel.WEB.WebForms.Core.Common;
using Dorlevel.Core;

namespace Dorlevel.WEB.WebForms.Core.Accounting.Common
{
    [BWFModule(12)]
	public abstract class AccountingFilterWPage<gtTSFilterUI, gtTSFilterPOPS, gtTSFilterInputData> : TsFilterWPage<gtTSFilterUI, gtTSFilterPOPS, gtTSFilterInputData>

		where gtTSFilterUI : TSFilterUI<gtTSFilterPOPS, gtTSFilterInputData>
		where gtTSFilterPOPS : TSFilterPOPS<gtTSFilterInputData>
		where gtTSFilterInputData : TSInputFilterData
	{
        protected override int GetVisibleCustomTabsCount()
        {
            // This is a constant 1, whatever filter types the subclass supplies.
            return 1;
        }
    }
}
