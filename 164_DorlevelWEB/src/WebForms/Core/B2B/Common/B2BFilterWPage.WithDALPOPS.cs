/*
 * Two abstract B2B page bases add nothing to the shared TS filter and report pages except a custom
 * tab count. Each overrides GetVisibleCustomTabsCount to return 1. The generic constraints, the
 * "tsfilter" tab captions, the package type and the report execution all come from TsFilterWPage
 * and TsReportWPage.
 */
using System;

using Dorlevel.POPS.Common;
using Dorlevel.POPS.Core.Common;
using Dorlevel.POPS.Core.Stok;
using Dorlevel.Core.UI;
using Dorlevel.Core.Common;
using Dorlevel.DAL.Core.Common;
using Dorlevel.WEB.WebForms.Common;
using Dorlevel.UIService.Core.Common;
using Dorlevel.WEB.WebForms.Core.Common;

using Dorlevel.Packages;
using Dorlevel.Database.DAL;

namespace Dorlevel.WEB.WebForms.Core.B2B.Common
{
    public abstract class B2BFilterWPage<gtTSFilterUI, gtTSFilterPOPS, gtTSFilterInputData, gtDALPOPS> : Core.Common.TsFilterWPage<gtTSFilterUI, gtTSFilterPOPS, gtTSFilterInputData, gtDALPOPS> where gtTSFilterUI : UIService.Core.Common.TSFilterUI<gtTSFilterPOPS, gtTSFilterInputData> where gtTSFilterPOPS : TSFilterPOPS<gtTSFilterInputData> where gtTSFilterInputData : TSInputFilterData where gtDALPOPS : NECOPOPS
    {
        #region Constructors

        protected B2BFilterWPage()
            : base()
        { }

        #endregion

        #region Properties
        /// <summary>
        /// One visible custom tab, even though the base fills captions for slots 0 and 1.
        /// </summary>
        protected override Int32 GetVisibleCustomTabsCount()
        {
            return 1;
        }
        #endregion

    }

    public abstract class B2BReportWPage<gtTSFilterUI, gtTSFilterPOPS, gtTSFilterInputData, gtDALPOPS> : Core.Common.TsReportWPage<gtTSFilterUI, gtTSFilterPOPS, gtTSFilterInputData, gtDALPOPS> where gtTSFilterUI : UIService.Core.Common.TSFilterUI<gtTSFilterPOPS, gtTSFilterInputData> where gtTSFilterPOPS : TSFilterPOPS<gtTSFilterInputData> where gtTSFilterInputData : TSInputFilterData where gtDALPOPS : NECOPOPS
    {
        #region Constructors

        protected B2BReportWPage()
            : base()
        { }

        #endregion

        #region Properties
        /// <summary>
        /// The report variant also shows one custom tab, matching B2BFilterWPage.
        /// </summary>
        protected override Int32 GetVisibleCustomTabsCount()
        {
            return 1;
        }
        #endregion


    }
}
