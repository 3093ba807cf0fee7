/*
 * The customer filter page base sets the BWF module attribute to 5 and shows a single custom tab.
 * Everything else, including the TEMELSET package type and the translated captions for tabs 0 and
 * 1, comes from TsFilterWPage.
 */
using Dorlevel.Core.UI;
using Dorlevel.POPS.Common;
using Dorlevel.POPS.Core.Common;
using Dorlevel.DAL.Core.Common;
using Dorlevel.Packages;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.WebForms.Core.Common;


namespace Dorlevel.WEB.WebForms.Core.Customer.Common
{
    [BWFModuleAttribute(5)]
    public abstract class CustomerFilterWPage<gtTSFilterUI, gtTSFilterPOPS, gtTSFilterInputData, gtDALPOPS> : TsFilterWPage<gtTSFilterUI, gtTSFilterPOPS, gtTSFilterInputData, gtDALPOPS> where gtTSFilterUI : UIService.Core.Common.TSFilterUI<gtTSFilterPOPS, gtTSFilterInputData> where gtTSFilterPOPS : TSFilterPOPS<gtTSFilterInputData> where gtTSFilterInputData : TSInputFilterData where gtDALPOPS : NECOPOPS
    {
        #region Constructors

        protected CustomerFilterWPage()
            : base()
        { }

        #endregion

        protected override int GetVisibleCustomTabsCount()
        {
            // A fixed value of one visible custom tab.
            return 1;
        }
    }
}
