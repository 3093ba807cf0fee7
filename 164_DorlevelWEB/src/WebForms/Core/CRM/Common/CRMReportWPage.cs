/*
 * Abstract base for CRM report pages, with the same setup as the CRM filter pages but deriving
 * from TsReportWPage. The BWFModule attribute tags it with the CRM module, and it shows one custom
 * tab. After the base form is created, it checks the user's CRM code, taken from the page cache or
 * fetched from the CRM_USERS BLL.
 */
using System;
using Dorlevel.WEB.UI;
using Dorlevel.UIService.Core.Common;
using Dorlevel.POPS.Core.Common;
using Dorlevel.DAL.Core.Common;
using Dorlevel.WEB.UI.Common;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Security;

namespace Dorlevel.WEB.WebForms.Core.CRM.Common
{
    [BWFModule((int)RCModule.CRM)]
    public abstract class CRMReportWPage<gtTSFilterUI, gtTSFilterPOPS, gtTSFilterInputData> : WebForms.Core.Common.TsReportWPage<gtTSFilterUI, gtTSFilterPOPS, gtTSFilterInputData>
        where gtTSFilterUI : TSFilterUI<gtTSFilterPOPS, gtTSFilterInputData>
		where gtTSFilterPOPS : TSFilterPOPS<gtTSFilterInputData>
		where gtTSFilterInputData : TSInputFilterData
    {
        /// <summary>
        /// The count of one replaces the report base page's own count.
        /// </summary>
        protected override int GetVisibleCustomTabsCount()
        {
            return 1;
        }

        protected override void DoFormCreate(object sender, EventArgs e)
        {
            // Runs the base creation before the check so that LogonDetail is available.
            base.DoFormCreate(sender, e);

            // The assert message is CRMUserNotFound; the asserted value is RCCoreLib.NotAssigned
            // applied to the cached or fetched code.
            RCCoreLib.Assert(
                RCCoreLib.NotAssigned(
                    RCWEBCoreLib.GetPageCacheValue<string>(this, LogonDetail.UserInformationKey + "GetCurrentUserCRMCode", () =>
                    {
                        // This lambda is the cache factory: it sends a BLL invoke table for
                        // GetCurrentUserCRMCode with no extra parameters and turns the reply into
                        // a string with Convert.ToString.
                        return
                            Convert.ToString(
                                ChannelFactoryCache.WebFormWCFManager.Channel.InvokeBLL(
                                    BLLInvokeHelper.CreateBLLInvokeParamTable(LogonDetail, false, null, Catalog.Catalogs.BLL.Core.CRM.CRM_USERS, "GetCurrentUserCRMCode", null
                                    )
                                )
                            );
                    })
                ), CRMHelper.ErrorMessage.CRMUserNotFound(this)
            );
        }
    }
}
