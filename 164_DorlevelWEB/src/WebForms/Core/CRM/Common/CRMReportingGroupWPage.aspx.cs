/*
 * Base for CRM reporting group pages that refuses to build the page for a user with no CRM code.
 * On form creation it runs the base setup first, then gets the user's CRM code through a page
 * cache and asserts on it.
 */
using System;
using static Dorlevel.Catalog.Catalogs.DAL.Core.CRM;
using static Dorlevel.Catalog.Catalogs.UIService.Core.CRM;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.Common;
using Dorlevel.POPS.Core.Common;
using Dorlevel.UIService.Core.Common;
using Dorlevel.WCF.WFDMService;
using Dorlevel.WEB.UserControls.Common;
using Dorlevel.WEB.WebForms.Common;
using Dorlevel.WEB.WebForms.Core.Common;

namespace Dorlevel.WEB.WebForms.Core.CRM.Common
{
	public abstract class CRMReportingGroupWPage<gtCRMUI, gtCRMPOPS, gtCRMDAL> : TSReportingGroupWPage<gtCRMUI, gtCRMPOPS, gtCRMDAL>

		where gtCRMUI : TSReportingGroupUI<gtCRMPOPS, gtCRMDAL>
		where gtCRMPOPS : TSReportingGroupPOPS<gtCRMDAL>
		where gtCRMDAL : TSReportingGroupDAL
	{
		protected override void DoFormCreate(object sender, EventArgs e)
		{
			base.DoFormCreate(sender, e);
			// The cache key combines the user's information key with a fixed suffix, so each user
			// gets a separate cached value. The delegate runs only when the cache has no value. It
			// calls GetCurrentUserCRMCode on CRM_USERS through the WCF channel and converts the
			// result to a string. The NotAssigned() check on that value goes to Assert together
			// with the CRMUserNotFound message.
			RCCoreLib.Assert(RCWEBCoreLib.GetPageCacheValue(this, String.Format("{0}GetCurrentUserCRMCode", base.LogonDetail.UserInformationKey), delegate()
			{ return Convert.ToString(ChannelFactoryCache.WebFormWCFManager.Channel.InvokeBLL(BLLInvokeHelper.CreateBLLInvokeParamTable(LogonDetail, false, null, Catalog.Catalogs.BLL.Core.CRM.CRM_USERS, "GetCurrentUserCRMCode", null))); }).NotAssigned(), CRMHelper.ErrorMessage.CRMUserNotFound(this));
		}
	}
}
