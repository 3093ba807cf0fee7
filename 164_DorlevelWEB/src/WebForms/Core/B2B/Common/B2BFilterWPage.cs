/*
 * Base for B2B filter pages built on TsFilterWPage. It fixes VisibleCustomTabsCount at one,
 * although the Ts base fills two captions in TabCaptions.
 */
using Dorlevel.UIService.Core.Common;
using Dorlevel.DAL.Core.Common;
using Dorlevel.POPS.Core.Common;
using Dorlevel.WEB.WebForms.Core.Common;

namespace Dorlevel.WEB.WebForms.Core.B2B.Common
{
    public abstract class B2BFilterWPage<gtTSFilterUI, gtTSFilterPOPS, gtTSFilterInputData> : TsFilterWPage<gtTSFilterUI, gtTSFilterPOPS, gtTSFilterInputData>
        where gtTSFilterUI : TSFilterUI<gtTSFilterPOPS, gtTSFilterInputData>
        where gtTSFilterPOPS : TSFilterPOPS<gtTSFilterInputData>
        where gtTSFilterInputData : TSInputFilterData
    {
        protected override int GetVisibleCustomTabsCount()
        {
            return 1;
        }
    }
}
