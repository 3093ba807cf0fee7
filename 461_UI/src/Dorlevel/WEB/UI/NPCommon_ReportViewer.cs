/*
 * Report-viewer page built on RCBusinessPage that asks ASP.NET for read-only session access and
 * exposes typed accessors for the request's profile and application object. It overrides two
 * base-class hooks to report its package type and that it is meant for all packages.
 */
namespace Dorlevel.WEB.UI {
    using System.CodeDom.Compiler;
    using System.Web;
    using System.Web.Hosting;
    using Dorlevel.Security.Authentication;
    using System.Web.Caching;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    /// <summary>
    /// IReadOnlySessionState gives the page session reads without the exclusive session lock.
    /// </summary>
    public class NPCommon_ReportViewer : global::Dorlevel.WEB.UI.RCBusinessPage, global::System.Web.SessionState.IReadOnlySessionState, global::System.Web.SessionState.IRequiresSessionState {
        
        /// <summary>
        /// The cast throws InvalidCastException if the configured profile is not a DefaultProfile.
        /// </summary>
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
        /// Reports PayrollAndEmployeePortal as this page's package.
        /// </summary>
        protected override Dorlevel.Packages.PackageType GetPackageType() {
            return Dorlevel.Packages.PackageType.PayrollAndEmployeePortal;
        }
        
        /// <summary>
        /// Returns true unconditionally.
        /// </summary>
        protected override bool GetIsDesignedForAllPackages() {
            return true;
        }
    }
}
