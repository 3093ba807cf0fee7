/*
 * A page type built on the RCBusinessPage base: it exposes the current context's profile and
 * application instance as typed properties and reports PackagePortal as its package type.
 */
namespace ASP {
using System.Web;
using System.Web.Caching;
using System.Web.DynamicData;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.Profile;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;







using Dorlevel.Packages;
using Dorlevel.WEB.UI;


/// <summary>
/// Implementing IReadOnlySessionState asks ASP.NET for read-only session access during requests to
/// this page.
/// </summary>
public class ChangePasswordPage : global::Dorlevel.WEB.UI.RCBusinessPage, global::System.Web.SessionState.IReadOnlySessionState, global::System.Web.SessionState.IRequiresSessionState {
    
    protected global::System.Web.Profile.DefaultProfile Profile {
        get {
            return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    
    protected global::ASP.global_asax ApplicationInstance {
        get {
            return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }
    
    /// <summary>
    /// Every call returns PackagePortal, with no branching.
    /// </summary>
    protected override global::Dorlevel.Packages.PackageType GetPackageType() {
        return global::Dorlevel.Packages.PackageType.PackagePortal;
    }
}
}
