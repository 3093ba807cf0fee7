/*
 * Two abstract page bases, one for filter pages and one for report pages, that specialise the
 * inherited TS filter and report pages. Both carry the same BWFModule attribute value and report
 * one visible custom tab. The report page also overwrites the caption of the tab at index 2 once
 * the language bag is ready, and it does so after the base has run, so this fixed text is the
 * final caption for that tab.
 */
using System.Web.UI.WebControls;

using Dorlevel.Core;
using Dorlevel.Catalog;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Common;
using Dorlevel.DAL.Core.Common;
using Dorlevel.Database.SQLQuery;
using Dorlevel.POPS.Core.Cash;
using Dorlevel.POPS.Core.Common;
using Dorlevel.UIService.Core.Cash;
using Dorlevel.UIService.Core.Common;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Part;
using Dorlevel.WEB.UserControls.Common;
using Dorlevel.WEB.WebForms.Common;
using Dorlevel.WEB.WebForms.Core.Common;

namespace Dorlevel.WEB.WebForms.Core.Cash.Common
{
    [BWFModule(6)]
    public abstract class CashFilterWPage<gtTSFilterUI, gtTSFilterPOPS, gtTSFilterInputData> : TsFilterWPage<gtTSFilterUI, gtTSFilterPOPS, gtTSFilterInputData> 
                                                                                            where gtTSFilterUI : TSFilterUI<gtTSFilterPOPS, gtTSFilterInputData>
                                                                                            where gtTSFilterPOPS : TSFilterPOPS<gtTSFilterInputData>
                                                                                            where gtTSFilterInputData : TSInputFilterData

    {
        /// <summary>
        /// Reports a single custom tab as visible to the inherited filter page.
        /// </summary>
        protected override int GetVisibleCustomTabsCount()
        {
            return 1;
        }
    }

    [BWFModule(6)]
    public abstract class CashReportWPage<gtTSFilterUI, gtTSFilterPOPS, gtTSFilterInputData> : TsReportWPage<gtTSFilterUI, gtTSFilterPOPS, gtTSFilterInputData> 
                                                                                            where gtTSFilterUI : TSFilterUI<gtTSFilterPOPS, gtTSFilterInputData>
                                                                                            where gtTSFilterPOPS : TSFilterPOPS<gtTSFilterInputData>
                                                                                            where gtTSFilterInputData : TSInputFilterData

    {
        protected override int GetVisibleCustomTabsCount()
        {
            return 1;
        }

        /// <summary>
        /// The caption is replaced after the base runs, so this fixed text is the final value for
        /// the third tab rather than a language bag entry.
        /// </summary>
        protected override void DoAfterLanguageBagReady()
        {
            base.DoAfterLanguageBagReady();

            TabCaptions[2] = "Genel Kısıtlar 2";
        }
    }
}
