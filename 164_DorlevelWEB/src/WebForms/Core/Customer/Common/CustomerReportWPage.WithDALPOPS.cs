/*
 * The customer report page base shows one custom tab and, after the inherited captions are set,
 * adds a fixed caption for tab slot 2. The BWF module attribute 5 matches the customer filter page
 * base.
 */
using Dorlevel.Packages;
using Dorlevel.POPS.Common;
using Dorlevel.POPS.Core.Common;
using Dorlevel.DAL.Core.Common;
using Dorlevel.Database.DAL;
using Dorlevel.Core.UI;
using Dorlevel.WEB.UI;

namespace Dorlevel.WEB.WebForms.Core.Customer.Common
{
    [BWFModuleAttribute(5)]
    public abstract class CustomerReportWPage<gtTSFilterUI, gtTSFilterPOPS, gtTSFilterInputData, gtDALPOPS> :
        Core.Common.TsReportWPage<gtTSFilterUI, gtTSFilterPOPS, gtTSFilterInputData, gtDALPOPS> where gtTSFilterUI : UIService.Core.Common.TSFilterUI<gtTSFilterPOPS, gtTSFilterInputData> where gtTSFilterPOPS : TSFilterPOPS<gtTSFilterInputData> where gtTSFilterInputData : TSInputFilterData where gtDALPOPS : NECOPOPS
    {
        #region Constructors

        protected CustomerReportWPage() : base() { }

        #endregion

        protected override int GetVisibleCustomTabsCount()
        {
            return 1;
        }

        protected override void DoAfterLanguageBagReady()
        {
            base.DoAfterLanguageBagReady();
            // The base call fills slots 0 and 1 first. Slot 2 then gets a literal caption that
            // does not pass through the language bag, so it reads the same in every language.
            TabCaptions[2] = "Genel Kısıtlar 2";
        }
    }
}
