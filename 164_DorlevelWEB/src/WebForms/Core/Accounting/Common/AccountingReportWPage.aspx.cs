/*
 * Base for accounting report pages built on the TS report page. It carries the BWFModule(12)
 * attribute, fixes the visible custom tab count at 1, and overwrites one tab caption once the
 * language bag is ready.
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
	public abstract class AccountingReportWPage<gtTSFilterUI, gtTSFilterPOPS, gtTSFilterInputData> : TsReportWPage<gtTSFilterUI, gtTSFilterPOPS, gtTSFilterInputData>

		where gtTSFilterUI : TSFilterUI<gtTSFilterPOPS, gtTSFilterInputData>
		where gtTSFilterPOPS : TSFilterPOPS<gtTSFilterInputData>
		where gtTSFilterInputData : TSInputFilterData
	{
        protected override int GetVisibleCustomTabsCount()
        {
            return 1;
        }

        protected override void DoAfterLanguageBagReady()
        {
            base.DoAfterLanguageBagReady();
            // The base method runs first, so this fixed literal replaces whatever caption it left
            // at index 2.
            TabCaptions[2] = "Genel Kısıtlar 2";
        }
    }
}
