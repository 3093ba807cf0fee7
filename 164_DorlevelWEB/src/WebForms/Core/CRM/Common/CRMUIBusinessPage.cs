using System;
using System.Collections.Generic;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.WCF;
using Dorlevel.Security;
using Dorlevel.WEB.UI;
using static Dorlevel.Catalog.Catalogs.BLL.Core.CRM;

namespace Dorlevel.WEB.WebForms.Core.CRM.Common
{
    /// <summary>
    /// CRM page bound to a UI object of type N (POP type P): the UI-object page of RCUIBusinessPage with the
    /// CRM user check and the local actions of CRMBusinessPage.
    /// </summary>
    [BWFModule((int)RCModule.CRM)]
    public abstract class CRMUIBusinessPage<N, P> : RCUIBusinessPage<N, P>
        where N : NECOUI<P>
        where P : NECOPOPS
    {
        protected override void DoFormCreate(object sender, EventArgs e)
        {
            base.DoFormCreate(sender, e);
            // Same check and cache key as CRMBusinessPage.
            RCCoreLib.Assert(
                RCCoreLib.NotAssigned(RCWEBCoreLib.GetPageCacheValue<string>(this, LogonDetail.UserInformationKey + "GetCurrentUserCRMCode", () =>
                {
                    return Convert.ToString(ChannelFactoryCache.WebFormWCFManager.Channel.InvokeBLL(
                        BLLInvokeHelper.CreateBLLInvokeParamTable(LogonDetail, false, null, CRM_USERS, "GetCurrentUserCRMCode", null)));
                })),
                CRMHelper.ErrorMessage.CRMUserNotFound(this));
        }

        protected override IEnumerable<Dorlevel.Core.UI.Actions.UIAction> DoBindLocalActions()
        {
            List<Dorlevel.Core.UI.Actions.UIAction> lLocalActionList = new List<Dorlevel.Core.UI.Actions.UIAction>();
            // As in CRMBusinessPage: only admins get the parameters link.
            if (LogonDetail.IsAdmin)
            {
                lLocalActionList.Add(new Dorlevel.Core.UI.Actions.UILocalAction(new Dorlevel.Core.UI.Actions.UIActionData("RefreshParameters")
                {
                    Description = new LanguageResource((int)RCModule.CRM, UIObjects.RefreshParametersACMD),
                    CausesValidation = false,
                    NavigateUrl = ResolveUrl("CRMParameters.aspx"),
                    Target = "_blank"
                }));
            }
            return lLocalActionList;
        }
    }
}
