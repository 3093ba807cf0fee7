/*
 * Abstract base for CRM filter pages. The BWFModule attribute tags it with the CRM module, it
 * shows one custom filter tab, and it checks the current user's CRM code once the form is created.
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
    public abstract class CRMFilterWPage<gtTSFilterUI, gtTSFilterPOPS, gtTSFilterInputData> : WebForms.Core.Common.TsFilterWPage<gtTSFilterUI, gtTSFilterPOPS, gtTSFilterInputData>
        where gtTSFilterUI : TSFilterUI<gtTSFilterPOPS, gtTSFilterInputData>
		where gtTSFilterPOPS : TSFilterPOPS<gtTSFilterInputData>
		where gtTSFilterInputData : TSInputFilterData
    {
        /// <summary>
        /// A fixed count of one overrides the base filter page's own count.
        /// </summary>
        protected override int GetVisibleCustomTabsCount()
        {
            return 1;
        }

        protected override void DoFormCreate(object sender, EventArgs e)
        {
            // The base page is created first, so LogonDetail and the page cache are ready for the
            // check below.
            base.DoFormCreate(sender, e);

            // The CRM code is read through GetPageCacheValue under a key built from the user
            // information key. Its factory lambda calls the CRM_USERS BLL method
            // GetCurrentUserCRMCode and turns the result into a string. The code is then checked
            // with RCCoreLib.NotAssigned inside an assert whose message is CRMUserNotFound.
            RCCoreLib.Assert(RCCoreLib.NotAssigned(RCWEBCoreLib.GetPageCacheValue<string>(this, LogonDetail.UserInformationKey + "GetCurrentUserCRMCode", () => { return Convert.ToString(ChannelFactoryCache.WebFormWCFManager.Channel.InvokeBLL(BLLInvokeHelper.CreateBLLInvokeParamTable(LogonDetail, false, null, Catalog.Catalogs.BLL.Core.CRM.CRM_USERS, "GetCurrentUserCRMCode", null))); })), CRMHelper.ErrorMessage.CRMUserNotFound(this));
        }
    }
}
