/*
 * Base page for CRM module screens. On form creation it requires the logged-in user to have a CRM
 * code, and it gives admin users a local action that opens the CRM parameters page in a new
 * window. The CRM code comes from a per-user page cache entry whose value is fetched through a WCF
 * call into the CRM users BLL.
 */
using System;
using System.Collections.Generic;
using Dorlevel.Packages;
using Dorlevel.WCF;
using System.Web;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using static Dorlevel.Catalog.Catalogs.BLL.Core.CRM;
using Dorlevel.Core.UI.Actions;
using Dorlevel.WEB.UI;
using Dorlevel.Security;



namespace Dorlevel.WEB.WebForms.Core.CRM.Common
{
    [BWFModule((int)RCModule.CRM)]
    public abstract class CRMBusinessPage : Dorlevel.WEB.UI.RCBusinessPage
    {
        protected override void DoFormCreate(object sender, EventArgs e)
        {
            base.DoFormCreate(sender, e);
            // RCCoreLib.Assert raises the CRM-user-not-found message when its condition holds, so
            // a user whose CRM code resolves to nothing cannot open the page.
            RCCoreLib.Assert(
                RCCoreLib.NotAssigned(RCWEBCoreLib.GetPageCacheValue<string>(
                            this,
                            LogonDetail.UserInformationKey + "GetCurrentUserCRMCode",
                            new ResultAction<string>(
                                        () =>
                                        {
                                            // Asks the CRM users BLL, over the cached WCF channel,
                                            // for the current user's code; the cache key pairs the
                                            // user information key with this method name.
                                            return Convert.ToString(ChannelFactoryCache.WebFormWCFManager.Channel.InvokeBLL(
                                                BLLInvokeHelper.CreateBLLInvokeParamTable(LogonDetail, false, null, CRM_USERS, "GetCurrentUserCRMCode", null)));
                                        }))),
                CRMHelper.ErrorMessage.CRMUserNotFound(this));
        }

        protected override IEnumerable<Dorlevel.Core.UI.Actions.UIAction> DoBindLocalActions()
        {
            List<Dorlevel.Core.UI.Actions.UIAction> lLocalActionList = new List<Dorlevel.Core.UI.Actions.UIAction>();
  
            // Non-admin users get an empty list.
            if (LogonDetail.IsAdmin)
            {
                UILocalAction refreshAction = new UILocalAction(new UIActionData("RefreshParameters")
                {
                    Description = new Dorlevel.Core.LanguageResource((int)RCModule.CRM, UIObjects.RefreshParametersACMD),
                    CausesValidation = false,
                    NavigateUrl = ResolveUrl("CRMParameters.aspx"),
                    Target = "_blank"
                });

                lLocalActionList.Add(refreshAction);
            }
            return lLocalActionList;
        }
    }
}
