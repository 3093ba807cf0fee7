/*
 * Declares a web page whose behaviour comes from a generic reporting base bound to the StokKod5
 * UI, POPS and DAL types, and adds typed access to the request's profile and application instance.
 */
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Dorlevel.UIService.Core.Inventory;
using Dorlevel.POPS.Core.Inventory;
using Dorlevel.DAL.Core.Inventory;
using Dorlevel.WEB.WebForms.Core;
using Dorlevel.WEB.WebForms.Core.Common;

/// <summary>
/// IReadOnlySessionState lets ASP.NET give this page read-only session access.
/// </summary>
public class NPTemelSet_Stok_StokKod5 : TSReportingGroupWPage<StokKod5UI, StokKod5POPS, StokKod5DAL>, IReadOnlySessionState, IRequiresSessionState
{
    protected global::System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            // The cast throws if the profile is not a DefaultProfile.
            return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    
    protected global::ASP.global_asax ApplicationInstance
    {
        get
        {
            // The cast throws if the application is not global_asax.
            return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }
}
