/*
 * The CRM report page base shows one custom tab and checks for a CRM user when the form is
 * created. Unlike the filter page, it calls "GetCurrentCrmUser" on CRM_USERS with no page cache,
 * so the business call runs on every form creation. RCCoreLib.Assert receives whether that result
 * is not assigned, together with a could-not-find message naming the CRM user.
 */
using System;

using Dorlevel.POPS.Core.Stok;
using Dorlevel.DAL.Core.Common;
using Dorlevel.Database.DAL;
using Dorlevel.POPS.Common;
using Dorlevel.POPS.Core.Common;
using Dorlevel.UIService.Core.Common;
using Dorlevel.WEB.WebForms.Common;
using Dorlevel.WEB.WebForms.Core.Common;
using Dorlevel.Core;
using Dorlevel.WEB.UI.Part;
using Dorlevel.WEB.UI;
using Dorlevel.Packages;
using Dorlevel.Core.UI;
using Dorlevel.Core.Common;

namespace Dorlevel.WEB.WebForms.Core.CRM.Common
{
    [BWFModuleAttribute(42)]
    public abstract class CRMReportWPage<gtTSFilterUI, gtTSFilterPOPS, gtTSFilterInputData, gtDALPOPS>
        : Core.Common.TsReportWPage<gtTSFilterUI, gtTSFilterPOPS, gtTSFilterInputData, gtDALPOPS>
         where gtTSFilterUI : UIService.Core.Common.TSFilterUI<gtTSFilterPOPS, gtTSFilterInputData>
        where gtTSFilterPOPS : TSFilterPOPS<gtTSFilterInputData> where gtTSFilterInputData : TSInputFilterData where gtDALPOPS : NECOPOPS
    {
        #region Constructors

        protected CRMReportWPage()
            : base()
        { }

        #endregion


        protected override int GetVisibleCustomTabsCount()
        {
            return 1;
        }

        protected override void DoFormCreate(object sender, EventArgs e)
        {
            base.DoFormCreate(sender, e);
            // The base form setup runs first, so the check sees a fully created form. The returned
            // user object is only tested and is not kept.
            RCCoreLib.Assert(InvokeBll(Catalog.Catalogs.BLL.Core.CRM.CRM_USERS, "GetCurrentCrmUser").NotAssigned(), Resource.Common.TextResource.CouldNotFound("CRM User"));
        }
    }
}
