/*
 * The CRM filter page base shows one custom tab and checks the current user's CRM code each time
 * the form is created. That code comes from the CRM_USERS business call "GetCurrentUserCRMCode"
 * through a page-level cache, so a page reuses one stored value per user key. The check passes
 * RCCoreLib.Assert whether that code is empty, with a could-not-find message naming the CRM user.
 */
using System;

using Dorlevel.DAL.Core.Common;
using Dorlevel.POPS.Common;
using Dorlevel.POPS.Core.Common;
using Dorlevel.POPS.Core.Stok;
using Dorlevel.Core.Common;
using Dorlevel.Database.DAL;
using Dorlevel.WEB.WebForms.Common;
using Dorlevel.Packages;
using Dorlevel.UIService.Core.Common;
using Dorlevel.Core;

using Dorlevel.Core.UI;

using Dorlevel.WEB.UI.Part;
using Dorlevel.WEB.UI;

namespace Dorlevel.WEB.WebForms.Core.CRM.Common
{
    [BWFModuleAttribute(42)]
    public abstract class CRMFilterWPage<gtTSFilterUI, gtTSFilterPOPS, gtTSFilterInputData, gtDALPOPS> : Core.Common.TsFilterWPage<gtTSFilterUI, gtTSFilterPOPS, gtTSFilterInputData, gtDALPOPS> where gtTSFilterUI : UIService.Core.Common.TSFilterUI<gtTSFilterPOPS, gtTSFilterInputData> where gtTSFilterPOPS : TSFilterPOPS<gtTSFilterInputData> where gtTSFilterInputData : TSInputFilterData where gtDALPOPS : NECOPOPS
    {
        #region Constructors

        protected CRMFilterWPage()
            : base()
        { }

        #endregion

        #region Properties
        protected override int GetVisibleCustomTabsCount()
        {
            return 1;
        }
        #endregion


        protected override void DoFormCreate(object sender, EventArgs e)
        {
            base.DoFormCreate(sender, e);

            // The cache key joins the user information key with the method name, so each user gets
            // a separate entry, and the business call runs only when no value is cached. A null
            // business result would throw on ToString.
            RCCoreLib.Assert(RCWEBCoreLib.GetPageCacheValue<String>(this, LogonDetail.UserInformationKey + "GetCurrentUserCRMCode", () => InvokeBll(Catalog.Catalogs.BLL.Core.CRM.CRM_USERS, "GetCurrentUserCRMCode").ToString()) == String.Empty, Resource.Common.TextResource.CouldNotFound("CRM User"));
        }

        String GetCurrCRMUserCode()
        {
            // This calls the business layer directly on every use, bypassing the page cache used
            // in DoFormCreate.
            return InvokeBll(Catalog.Catalogs.BLL.Core.CRM.CRM_USERS, "GetCurrentUserCRMCode").ToString();
        }
    }
}
