/*
 * Declares a Web Forms page on the generic reporting-group base, bound to the StokKod3 UI, POPS
 * and DAL types, with read-only session access, and exposes the context's profile and application
 * objects as concrete types.
 */
using Dorlevel.WEB.WebForms.Core;
using Dorlevel.POPS.Core;
using Dorlevel.UIService.Core;
using Dorlevel.DAL.Core;
using Dorlevel.WEB.WebForms.Core.Common;
using System.Web;

using Dorlevel.UIService.Core.Inventory;
using Dorlevel.POPS.Core.Inventory;
using Dorlevel.DAL.Core.Inventory;


public partial class NPTemelSet_Stok_StokKod3 : TSReportingGroupWPage<global::Dorlevel.UIService.Core.Inventory.StokKod3UI, global::Dorlevel.POPS.Core.Inventory.StokKod3POPS, global::Dorlevel.DAL.Core.Inventory.StokKod3DAL>, global::System.Web.SessionState.IReadOnlySessionState, global::System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// Hides the inherited Profile; the cast throws InvalidCastException if the context profile is
    /// not a DefaultProfile.
    /// </summary>
    protected new global::System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }

    /// <summary>
    /// Returns the running application instance cast to the site's global_asax class, so its
    /// members can be called directly.
    /// </summary>
    protected new global::ASP.global_asax ApplicationInstance
    {
        get
        {
            return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }
}
